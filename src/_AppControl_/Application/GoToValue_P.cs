/*
 * Node that, when Apply is true, starts a transition of the global channel at the given path
 * toward Value. On each Update it fetches the transitions runtime from the default app host, boxes
 * the value to Object and passes it with the duration, model, node context and clamping flag to
 * TriggerTransition_Objects. Instances hold no state of their own, so Update, the With hook and
 * the creation helpers all hand back the same object. CreateDefault uses a thread-static field to
 * detect recursive default construction on the same thread.
 */
namespace _AppControl_.Application {
    using VL.AppServices;
    using VL.AppServices.CompilerServices;
    using VL.Core;
    using VL.Core.CompilerServices;
    using VL.Core.Import;
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Runtime.CompilerServices;
    
    [Serializable]
    [Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "VXj1ii4u4b6Zu5vlGOR1r3")]
    [Name("GoToValue")]
    [SmellAttribute(VL.Core.SymbolSmell.Obsolete)]
    public sealed class GoToValue_P : PatchedObject<GoToValue_P>, IDisposable
    {
        /// <summary>
        /// Set only while CreateDefault runs on this thread; a nested CreateDefault that finds it
        /// non-null reports recursion instead of building another instance.
        /// </summary>
        [ThreadStatic()]
        private static GoToValue_P __instanceBeingConstructed__;
        
        [CreateNew()]
        [Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "AWyWZbiZovUO29IuKOP2h9")]
        [ShowCategory(true)]
        [SmellAttribute(VL.Core.SymbolSmell.Obsolete)]
        [return: Pin(IsState=true)]
        public static GoToValue_P Create([Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.OnlyInspector)] NodeContext Node_Context)
        {
            // Tags the context with this node's definition ids before the instance is built, so
            // the new instance carries them.
            Node_Context = Node_Context.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "VXj1ii4u4b6Zu5vlGOR1r3");
            var @__instance__ = new GoToValue_P(Node_Context, NewIdentity());
            return @__instance__.__Create__(Node_Context);
        }
        
        [CreateDefault()]
        [Element]
        [ShowCategory(true)]
        [SmellAttribute(VL.Core.SymbolSmell.Obsolete)]
        [return: Pin(IsState=true)]
        public static GoToValue_P CreateDefault()
        {
            // Non-null here means CreateDefault was re-entered on this thread while an instance
            // was already being built.
            if ((__instanceBeingConstructed__ != null))
            {
                return CompilationHelper.ReportRecursive<GoToValue_P>(__instanceBeingConstructed__);
            }
            else
            {
                var @__node_Context__ = NodeContext.CurrentRoot.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "VXj1ii4u4b6Zu5vlGOR1r3");
                var @__instance__ = new GoToValue_P(@__node_Context__, NewIdentity());
                // Marks the instance as under construction for the duration of __CreateDefault__.
                __instanceBeingConstructed__ = @__instance__;
                try
                {
                    return @__instance__.__CreateDefault__();
                }
                finally
                {
                    // Cleared in finally so an exception in __CreateDefault__ cannot leave the
                    // field set, which would make every later call on this thread report
                    // recursion.
                    __instanceBeingConstructed__ = null;
                }
            }
        }
        
        [Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "NVqscEVy5dfQKtUilCDKML")]
        [ShowCategory(true)]
        [SmellAttribute(VL.Core.SymbolSmell.Obsolete)]
        [return: Pin(IsState=true)]
        public  GoToValue_P Update<T>([Pin(Name="Global Channel Path")] String Global_Channel_Path_In, [SerializedDefaultValue("5", false)] [Pin(Name="Transition Duration")] Single Transition_Duration_In, [Pin(Name="Model")] _AppControl_.Application.Transitions.ITransitionModel_I Model_In, [Pin(Name="Value")] T Value_In, [SerializedDefaultValue("True", false)] [Pin(Name="Clamping By Default")] Boolean Clamping_By_Default_In, NodeContext Context_In, [SerializedDefaultValue("True", false)] [Pin(Name="Apply")] Boolean Apply_In)
        {
            var @GlobalChannelPath = Global_Channel_Path_In;
            _AppControl_.Application.Transitions.TransitionsRuntime_C @__v3__;
            // The runtime is looked up on every call rather than kept in a field.
            _AppControl_.Application.Transitions._Operations_.GetTransitionsRuntime(_CoreLibBasics_.System.Application.AppHost._Operations_.CreateDefault(), out @__v3__);
            var @TransitionDuration = Transition_Duration_In;
            NodeContext @Context = Context_In;
            _AppControl_.Application.Transitions.ITransitionModel_I @Transition = Model_In;
            Object @__v4__;
            // Boxing lets one non-generic trigger method accept any T, e.g. a Single 0.5 becomes
            // an Object holding 0.5.
            _CoreLibBasics_.Primitive.Object._Operations_.AsObject<T>(Value_In, out @__v4__);
            VL.Core.Optional<Object> @__v5__;
            // No final velocity is given, so a transition that uses one takes its default one.
            // It starts from the channel's current value, which the runtime reads itself.
            _CoreLibBasics_.Primitive.Optional._Operations_.NoValue<Object>(out @__v5__);
            Boolean @ClampingByDefault = Clamping_By_Default_In;
            // With Apply false the runtime lookup and boxing still run, but nothing is triggered;
            // with Apply true on every call, a transition is triggered on every call.
            if (Apply_In)
            {
                @__v3__.TriggerTransition_Objects(TransitionDuration, @Context, @GlobalChannelPath, @Transition, @__v4__, @__v5__, @ClampingByDefault);
            }
            // Returning this keeps the state pin pointing at the same instance.
            return this;
        }
        
        [SmellAttribute(VL.Core.SymbolSmell.Obsolete)]
        [return: Pin(IsState=true)]
        public GoToValue_P __Create__([Pin(Name="Node Context", Visibility=VL.Model.PinVisibility.OnlyInspector)] NodeContext Node_Context)
        {
// Throws InsufficientExecutionStackException when the stack is nearly used up, before a deep chain
// of nested creations can overflow it.
RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }
        
        [SmellAttribute(VL.Core.SymbolSmell.Obsolete)]
        [return: Pin(IsState=true)]
        public GoToValue_P __CreateDefault__()
        {
            return this;
        }
        
        /// <summary>
        /// No fields besides the thread-static one, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // Makes this object's app host current only if none already is, and restores the
            // previous state when the frame is disposed.
            using (var __frame__ = base.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }
        
        public GoToValue_P()
        {
        }
        
        public GoToValue_P(NodeContext context, UInt32 identity) : 
                base(context, identity)
        {
        }
        
        public GoToValue_P(GoToValue_P other) : 
                base(other)
        {
        }
        
        /// <summary>
        /// No properties exist, so the supplied values are ignored and the same instance comes
        /// back.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<String, Object> values)
        {
            return this.__WITH__();
        }
        
        internal GoToValue_P __WITH__()
        {
            var @__instance__ = this;
            return @__instance__;
        }
        
        protected override Object __ReadProperty__(String key)
        {
            // Every key, known or not, yields null.
            return default(Object);
        }
    }
}
