/*
 * An immutable record of three float durations for a Bezier transition model. Create copies the
 * three inputs into a new instance, CreateDefault builds one shared instance with all three at
 * zero, and Split reads them back. Changes go through __With__ and __WITH__, which return the same
 * instance when nothing differs and a modified copy otherwise.
 */
namespace _AppControl_.Application.Transitions
{
    /// <summary>
    /// A Bezier transition model for one duration: how long the curve warms up and cools down.
    /// </summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "XMH4bMtlJP2fNIaNSQm4Ml")]
    [global::VL.Core.CompilerServices.NameAttribute("BezierTransitionModel_TimeBoxed")]
    [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)16)]
    public sealed class BezierTransitionModel_TimeBoxed_R : global::VL.Core.PatchedObject<BezierTransitionModel_TimeBoxed_R>, ITransitionModel_TimeBoxed_I, global::VL.Core.IVLObject, global::System.IDisposable
    {
        /// <summary>
        /// Per-thread marker set while the default instance is being built, so a recursive
        /// CreateDefault on the same thread is reported and does not loop.
        /// </summary>
        [global::System.ThreadStaticAttribute]
        private static BezierTransitionModel_TimeBoxed_R __instanceBeingConstructed__;
        /// <summary>
        /// Cached default; once computed, every later CreateDefault call returns this same object.
        /// </summary>
        private static BezierTransitionModel_TimeBoxed_R __DEFAULT__;

        public float Warmup_Duration;
        public float Cooldown_Duration;
        public float Duration;

        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "4Wf1x7TQZxjvTtemZO0TuD")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static BezierTransitionModel_TimeBoxed_R Create([global::VL.Core.Import.PinAttribute(Visibility = (global::VL.Model.PinVisibility)(2), Name = "Node Context")] global::VL.Core.NodeContext Node_Context, [global::VL.Core.Import.PinAttribute(Name = "Warmup Duration")] float Warmup_Duration_In, [global::VL.Core.Import.PinAttribute(Name = "Cooldown Duration")] float Cooldown_Duration_In, [global::VL.Core.Import.PinAttribute(Name = "Duration")] float Duration_In)
        {
            // Marks the context immutable, unlike the factories in this namespace, which fits the
            // copy-on-change behaviour of __WITH__.
            Node_Context = Node_Context.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "XMH4bMtlJP2fNIaNSQm4Ml").WithIsImmutable(true);
            var instance = new BezierTransitionModel_TimeBoxed_R(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context, Warmup_Duration_In, Cooldown_Duration_In, Duration_In);
        }

        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static BezierTransitionModel_TimeBoxed_R CreateDefault()
        {
            BezierTransitionModel_TimeBoxed_R __COMPUTE__()
            {
                // On re-entry the result of ReportRecursive is returned in place of a new
                // instance.
                if ((object)__instanceBeingConstructed__ is object) return global::VL.AppServices.CompilationHelper.ReportRecursive<BezierTransitionModel_TimeBoxed_R>(__instanceBeingConstructed__);
                try
                {
                    return (__instanceBeingConstructed__ = new BezierTransitionModel_TimeBoxed_R(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "XMH4bMtlJP2fNIaNSQm4Ml").WithIsImmutable(true), NewIdentity())).__CreateDefault__();
                }
                finally
                {
                    // Reset in finally, so an exception leaves no stale marker on this thread.
                    __instanceBeingConstructed__ = null;
                }
            }
            // __COMPUTE__ runs only while the cache is null. The cached instance keeps all three
            // durations at 0, since __CreateDefault__ sets none of them.
            return __DEFAULT__ ?? (__DEFAULT__ = __COMPUTE__());
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "9fUuBq3KLDeRnTsWPp0wxA")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public void Split([global::VL.Core.Import.PinAttribute(Name = "Warmup Duration")] out float Warmup_Duration_Out, [global::VL.Core.Import.PinAttribute(Name = "Cooldown Duration")] out float Cooldown_Duration_Out, [global::VL.Core.Import.PinAttribute(Name = "Duration")] out float Duration_Out)
        {
            Warmup_Duration_Out = this.Warmup_Duration;
            Cooldown_Duration_Out = this.Cooldown_Duration;
            Duration_Out = this.Duration;
        }

        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public BezierTransitionModel_TimeBoxed_R __Create__(global::VL.Core.NodeContext Node_Context, float Warmup_Duration_In, float Cooldown_Duration_In, float Duration_In)
        {
            // Throws InsufficientExecutionStackException when the stack is close to exhausted.
            // Deep recursion then fails as a catchable error before any field is set.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            this.Warmup_Duration = Warmup_Duration_In;
            this.Cooldown_Duration = Cooldown_Duration_In;
            this.Duration = Duration_In;
            return this;
        }

        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public BezierTransitionModel_TimeBoxed_R __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        public BezierTransitionModel_TimeBoxed_R()
        {
        }

        public BezierTransitionModel_TimeBoxed_R(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copy constructor used by __WITH__; the three durations are copied from other before the
        /// new values are written.
        /// </summary>
        public BezierTransitionModel_TimeBoxed_R(BezierTransitionModel_TimeBoxed_R other) : base((global::VL.Core.PatchedObject)other)
        {
            this.Warmup_Duration = other.Warmup_Duration;
            this.Cooldown_Duration = other.Cooldown_Duration;
            this.Duration = other.Duration;
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // For each of the three field names, the value found in values or the current field
            // goes to __WITH__, which then decides whether a copy is needed.
            return @__WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Warmup_Duration", ref this.Warmup_Duration), global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Cooldown_Duration", ref this.Cooldown_Duration), global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Duration", ref this.Duration));
        }

        internal BezierTransitionModel_TimeBoxed_R __WITH__(float Warmup_Duration, float Cooldown_Duration, float Duration)
        {
            // Uses exact float equality: if all three match, the same instance comes back and no
            // new object is made.
            if (Warmup_Duration == this.Warmup_Duration && Cooldown_Duration == this.Cooldown_Duration && Duration == this.Duration)
                return this;
            // Example: on the default (0, 0, 0), __WITH__(0.5, 0.5, 2) returns a new instance
            // holding those values. Calling __WITH__(0.5, 0.5, 2) on that result returns it
            // unchanged.
            var @return = new BezierTransitionModel_TimeBoxed_R(this);
            @return.Warmup_Duration = Warmup_Duration;
            @return.Cooldown_Duration = Cooldown_Duration;
            @return.Duration = Duration;
            return @return;
        }

        /// <summary>
        /// Maps each exact field name to its boxed float; any other key, including one that differs
        /// only in case, gives null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "Warmup_Duration")
                return Warmup_Duration;
            if (key == "Cooldown_Duration")
                return Cooldown_Duration;
            if (key == "Duration")
                return Duration;
            return null;
        }
    }
}
