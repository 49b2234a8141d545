/*
 * Holds a channel together with the old and new value of a change and exposes it as a node: Create
 * builds and fills a new instance, Split reads the three values back out, and CreateDefault
 * supplies a shared default. Create tags a node context with this type's definition ids, marks it
 * immutable, and passes it with the inputs to __Create__, which sets the fields. The default
 * builders use the current root context and reduce the fresh instance through __CreateDefault__.
 * Changes go through __With__ and __WITH__, which return a modified copy, or the same instance
 * when nothing differs. A thread-static marker lets a recursive request for the default be
 * reported instead of recursing again.
 */
using System;
using VL.Lib.Reactive;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;
using _VL_Reactive_.Reactive.Channel_Ungeneric;
using _CoreLibBasics_.Primitive.Object;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;


#pragma warning disable 1591

namespace _VL_Reactive_.Reactive.UndoRedo
{
    #region PrimaryNode
    
    [Serializable]
    [ElementAttribute("AeLw27X3UZTPbUKzkJqoag", PersistentId="S2Ho8gDsSqFAitcOTz4vS5")]
    [Name("UndoRedoAction")]
    [Smell(SymbolSmell.Pad)]
    public sealed class UndoRedoAction_R : PatchedObject<UndoRedoAction_R>, IDisposable
    {
        #region Fields
        
        /// <summary>
        /// Thread-static, so each thread tracks only its own default construction; it is set inside
        /// the try blocks of the two default builders and cleared in their finally blocks.
        /// </summary>
        [ThreadStatic]
        static UndoRedoAction_R? __instanceBeingConstructed__;

        [ElementAttribute("AeLw27X3UZTPbUKzkJqoag", PersistentId="PN49359BY96Nxzq0uj7HoH")]
        public IChannel? Channel;
        
        [ElementAttribute("AeLw27X3UZTPbUKzkJqoag", PersistentId="QJbzZGjWsdVLnPkyWcplRK")]
        [Name("Old Value")]
        public object? Old_Value;
        
        [ElementAttribute("AeLw27X3UZTPbUKzkJqoag", PersistentId="T8zGFnFE1P7NOHyxtVZnzr")]
        [Name("New Value")]
        public object? New_Value;
        
        /// <summary>
        /// Cached default, filled by the first CreateDefault call through ??=; ComputeDefault never
        /// reads or writes it.
        /// </summary>
        static UndoRedoAction_R? __DEFAULT__;
        
        #endregion fields & properties
        
        #region constructor
        
        public UndoRedoAction_R() { }
        
        public UndoRedoAction_R(NodeContext context, uint identity) : base(context, identity) { }
        
        /// <summary>
        /// Used by __CreateDefault__ and __WITH__ to derive a copy; the three fields are copied as
        /// references, so both instances share the same channel and value objects.
        /// </summary>
        public UndoRedoAction_R(UndoRedoAction_R other): base(other)
        {
            this.Channel = other.Channel;
            
            this.Old_Value = other.Old_Value;
            
            this.New_Value = other.New_Value;
        }
        #endregion constructor
        
        #region Methods
        
        [CreateNew]
        [ElementAttribute("AeLw27X3UZTPbUKzkJqoag", PersistentId="FT62mwRfm2LObdHVBJaIEb")]
        [ShowCategory]
        [Smell(SymbolSmell.Pad)]
        [return: Pin(IsState = true)]
        public static UndoRedoAction_R Create([Pin(Name="Node Context", Visibility=PinVisibility.Hidden)] NodeContext Node_Context, [Pin(Name="Channel")] IChannel? Channel_In, [Pin(Name="Old Value")] object? Old_Value_In, [Pin(Name="New Value")] object? New_Value_In) 
        {
                // The context is tagged and marked immutable before the instance is constructed,
                // so the new instance is created with that context.
                Node_Context = Node_Context.WithDefinitionId("AeLw27X3UZTPbUKzkJqoag", "S2Ho8gDsSqFAitcOTz4vS5").WithIsImmutable(true);
                var nodeInstance = new UndoRedoAction_R(Node_Context, PatchedObject.NewIdentity());
                return nodeInstance.__Create__(Node_Context, Channel_In, Old_Value_In, New_Value_In);
        }
        
        [ElementAttribute]
        [CreateDefault]
        [ShowCategory]
        [return: Pin(IsState = true)]
        public static UndoRedoAction_R CreateDefault()
        {
            // Because __DEFAULT__ is static, the default is computed on the first call and reused
            // on later calls from any thread.
            return __DEFAULT__ ??= __COMPUTE__();
        
            UndoRedoAction_R __COMPUTE__()
            {
                // A non-null marker means this thread is already building a default and has
                // re-entered; the helper reports the recursion and its result is returned instead.
                if (__instanceBeingConstructed__ is object)
                    return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
        
                try
                {
                    var nodeInstance = new UndoRedoAction_R(NodeContext.CurrentRoot.WithDefinitionId("AeLw27X3UZTPbUKzkJqoag", "S2Ho8gDsSqFAitcOTz4vS5").WithIsImmutable(true), PatchedObject.NewIdentity());
                    __instanceBeingConstructed__ = nodeInstance; // set it temporarily in case the object tries to access a value lazily while initializing.
                    return nodeInstance.__CreateDefault__();
                }
                finally
                {
                    // Clearing the marker in finally also runs when __CreateDefault__ throws, so a
                    // later call on this thread is not mistaken for recursion.
                    __instanceBeingConstructed__ = null;
                }
            }
        }
        
        [ElementAttribute("AeLw27X3UZTPbUKzkJqoag", PersistentId="Kq1hUgJ90meLX5eZCjzD3L")]
        [ShowCategory]
        [Smell(SymbolSmell.Pad)]
        [return: Pin(Visibility = PinVisibility.Important, IsState = true)]
        public UndoRedoAction_R Split([Pin(Name="Channel")] out IChannel? Channel_Out, [Pin(Name="Old Value")] out object? Old_Value_Out, [Pin(Name="New Value")] out object? New_Value_Out) 
        {
            // Only reads the fields and returns this, so the same instance flows on next to the
            // three outputs.
            var channel9 = this.Channel;
            var oldValue9 = Old_Value;
            var newValue9 = New_Value;
            Channel_Out = channel9;
            Old_Value_Out = oldValue9;
            New_Value_Out = newValue9;
            return this;
        }
        
        [Smell(SymbolSmell.Pad)]
        [return: Pin(IsState = true)]
        public UndoRedoAction_R __Create__([Pin(Name="Node Context", Visibility=PinVisibility.Hidden)] NodeContext Node_Context, [Pin(Name="Channel")] IChannel? Channel_In, [Pin(Name="Old Value")] object? Old_Value_In, [Pin(Name="New Value")] object? New_Value_In) 
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of letting deep nesting overflow the stack.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            // Fields are written in place; Create calls this only on the instance it has just
            // constructed.
            this.Channel = Channel_In;
            this.Old_Value = Old_Value_In;
            this.New_Value = New_Value_In;
            return this;
        }
        
        [return: Pin(IsState = true)]
        public UndoRedoAction_R __CreateDefault__() 
        {
            // All three fields already holding their defaults means this instance matches the
            // default, so no copy is made. Otherwise a copy is given each field's own default,
            // leaving this instance untouched.
            var defaultChannel = _VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.CreateDefault();
            if (Equals(Channel, defaultChannel)
                && Equals(Old_Value, null)
                && Equals(New_Value, null))
                return this;
        
            var result = new UndoRedoAction_R(this);
            result.Channel = defaultChannel;
            result.Old_Value = _CoreLibBasics_.Primitive.Object._Operations_.CreateDefault();
            result.New_Value = _CoreLibBasics_.Primitive.Object._Operations_.CreateDefault();
            return result;
        }
        
        
        
        #endregion Methods
        
        #region Implementation
        
        #region Creator
        
        /// <summary>
        /// The public Dispose has no work to do; the explicit interface version wraps it so that an
        /// app host is current while it runs.
        /// </summary>
        public void Dispose()
        {
        }
        
        void IDisposable.Dispose()
        {
            // MakeCurrentIfNone makes this object's app host current only when none is; disposing
            // f when the using block ends closes that scope.
            using (var f = __GetAppHost__().MakeCurrentIfNone())
            {
                this.Dispose();
            }
        }
        #endregion Creator
        
        #region Inplace With
        
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object?> values)
        {
            // Each GetValueOrExisting call takes the dictionary's value for its key, or the
            // field's current value when the key is absent. Example: values holding only
            // "Old_Value" = 5 gives a copy with Old_Value 5 and the same Channel and New_Value.
            return __WITH__(values.GetValueOrExisting("Channel", ref this.Channel), values.GetValueOrExisting("Old_Value", ref Old_Value), values.GetValueOrExisting("New_Value", ref New_Value));
        }
        
        internal UndoRedoAction_R __WITH__(VL.Lib.Reactive.IChannel? Channel, object? Old_Value, object? New_Value)
        {
            // object.Equals compares values with Equals, so values that are equal but distinct
            // objects still count as unchanged, and this instance is returned without a copy.
            if (object.Equals(Channel, this.Channel)
                && object.Equals(Old_Value, this.Old_Value)
                && object.Equals(New_Value, this.New_Value))
                return this;
            var result = new UndoRedoAction_R(this);
            result.Channel = Channel;
            result.Old_Value = Old_Value;
            result.New_Value = New_Value;
            return result;
        }
        #endregion
        
        #region Serialization
        
        /// <summary>
        /// The keys match the field names used in __With__; any other key yields null, the same
        /// result as a known key whose field is null.
        /// </summary>
        protected override object? __ReadProperty__(string key)
        {
            if (key == "Channel")
            {
                return this.Channel;
            }
            
            if (key == "Old_Value")
            {
                return this.Old_Value;
            }
            
            if (key == "New_Value")
            {
                return this.New_Value;
            }
            
            return null;
        }
        
        #endregion
        #endregion
        
        /// <summary>
        /// Same construction as the local function in CreateDefault but without the cache, so each
        /// call builds a fresh instance from the current root context.
        /// </summary>
        internal static UndoRedoAction_R ComputeDefault()
        {
            if (__instanceBeingConstructed__ is object)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
    
            try
            {
                var nodeInstance = new UndoRedoAction_R(NodeContext.CurrentRoot.WithDefinitionId("AeLw27X3UZTPbUKzkJqoag", "S2Ho8gDsSqFAitcOTz4vS5").WithIsImmutable(true), PatchedObject.NewIdentity());
                __instanceBeingConstructed__ = nodeInstance; // set it temporarily in case the object tries to access a value lazily while initializing.
                return nodeInstance.__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }
    }
    #endregion PrimaryNode
    
}
#pragma warning restore 1591
#pragma warning restore IDE1006
