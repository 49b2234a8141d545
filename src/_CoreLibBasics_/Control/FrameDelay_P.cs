/*
 * Delays a value by one frame. SetValue stores the input and GetValue returns what is stored, so
 * calling GetValue before SetValue in each frame yields the previous frame's input. Value starts
 * as Initial Value from Create, or default(T) from CreateDefault. SetValue goes through __WITH__,
 * which works like FlipFlop's: a clone or the same instance when immutable, an in-place write
 * otherwise.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.AppServices;
#pragma warning disable 1591
namespace _CoreLibBasics_.Control{
    ///<summary>
    /// GetValue returns the value given to SetValue on the previous frame (the initial value before that).
    ///</summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "M6gmcr4LVSR1PzjlhqLx0E")]
    [global::VL.Core.CompilerServices.NameAttribute (@"FrameDelay")]
    [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
    public sealed class FrameDelay_P<T> : PatchedObject<FrameDelay_P<T>>, global::System.IDisposable   {
        /// <summary>
        /// Holds the instance that CreateDefault is building on this thread, so a nested call is
        /// reported instead of recursing.
        /// </summary>
        [global::System.ThreadStaticAttribute]
        static FrameDelay_P<T> __instanceBeingConstructed__;
        /// <summary>
        /// Holds a single stored value; there is no queue, so a second SetValue in the same frame
        /// overwrites the first.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "TXleYmNN7UZj9Ajj3xPmPv")]
        public T Value;
        
        [global::VL.Core.CompilerServices.CreateNewAttribute ()]
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "H1bjEQotav5uQxTcBjbQw1")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public static global::_CoreLibBasics_.Control.FrameDelay_P<T> Create([global::VL.Core.Import.PinAttribute (Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)]global::VL.Core.NodeContext Node_Context, [global::VL.Core.Import.PinAttribute (Name = "Initial Value")]T Initial_Value_In) {
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "M6gmcr4LVSR1PzjlhqLx0E");
            var r = new global::_CoreLibBasics_.Control.FrameDelay_P<T>(Node_Context, NewIdentity());
            return r.__Create__(Node_Context, Initial_Value_In);
        }
        
        [global::VL.Core.CompilerServices.CreateDefaultAttribute ()]
        [global::VL.AppServices.CompilerServices.ElementAttribute ()]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public static global::_CoreLibBasics_.Control.FrameDelay_P<T> CreateDefault() {
            if(__instanceBeingConstructed__ != null){
                // A nested CreateDefault of this type on the same thread during construction is
                // handed to CompilationHelper.ReportRecursive.
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try {
                return (__instanceBeingConstructed__ = new global::_CoreLibBasics_.Control.FrameDelay_P<T>(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "M6gmcr4LVSR1PzjlhqLx0E"), NewIdentity())).__CreateDefault__();
            } finally {
                // Cleared in finally so a throw during creation does not leave the guard set.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Call before SetValue in a frame: the value stored by the previous frame.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CMcoyMjbObFUNjA9FCttZj")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (Name = "State Output", IsState = true)]
        public  _CoreLibBasics_.Control.FrameDelay_P<T> GetValue([global::VL.Core.Import.PinAttribute (Name = "Output")]out T Output_Out){
        // Example: Initial Value 0. In frame 1, GetValue gives 0, then SetValue 5; in frame 2,
        // GetValue gives 5, then SetValue 7. Calling SetValue first in a frame removes the delay.
        Output_Out = Value;
        return this;
        }
        
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "HBFXjtDzvnE55s02FWx2ub")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (Name = "State Output", IsState = true)]
        public  _CoreLibBasics_.Control.FrameDelay_P<T> SetValue([global::VL.Core.Import.PinAttribute (Name = "Input")]T Input_In) => __WITH__(Input_In);
        
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public  _CoreLibBasics_.Control.FrameDelay_P<T> __Create__([global::VL.Core.Import.PinAttribute (Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)]global::VL.Core.NodeContext Node_Context, T Initial_Value_In){
        // Throws InsufficientExecutionStackException when the stack is nearly full, rather than
        // overflowing during nested creation.
        global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack ();
        var result = this;
        Value = Initial_Value_In;
        return result;
        }
        
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public  _CoreLibBasics_.Control.FrameDelay_P<T> __CreateDefault__(){
        var result = this;
        // For reference types default(T) is null, so GetValue returns null until something is set.
        Value = default(T);
        return result;
        }
        
        public  void Dispose() {
        }
        /// <summary>
        /// Calls the empty public Dispose inside the scope from MakeCurrentIfNone, which is
        /// disposed right after.
        /// </summary>
        void global::System.IDisposable.Dispose() { using (var f = __GetAppHost__().MakeCurrentIfNone()) Dispose(); }
        
        public FrameDelay_P() {
        }
        
        public FrameDelay_P(NodeContext context, uint identity) : base(context, identity) {
        }
        
        /// <summary>
        /// Copies Value; __WITH__ uses this to clone in an immutable context.
        /// </summary>
        public FrameDelay_P(FrameDelay_P<T> other): base(other) {
            this.Value = other.Value;
        }
        
        /// <summary>
        /// Applies a dictionary of property values: the Value entry goes through __WITH__, with the
        /// current Value passed by ref as the existing value.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) => __WITH__(
            global::VL.AppServices.CompilationHelper.GetValueOrExisting<T>(values, "Value", ref this.Value)
       ) as FrameDelay_P<T>;
        
        internal FrameDelay_P<T> __WITH__(T Value){
            if (__GetContext__().IsImmutable) {
                // EqualityComparer<T>.Default uses T's IEquatable or Equals override, so a
                // distinct but equal value keeps this instance. For reference types without an
                // override, only the same reference counts as equal.
                if (EqualityComparer<T>.Default.Equals(Value, this.Value))
                    return this;
                var clone = new FrameDelay_P<T>(this);
                clone.Value = Value;
                return clone;
            }
            // In a mutable context Value is overwritten and this is returned.
            this.Value = Value;
            return this;
        }
        
        /// <summary>
        /// Only the key Value is known; any other key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key) => key switch {
            "Value" => Value,
	        _ => null
        };
    }
}
#pragma warning restore 1591
