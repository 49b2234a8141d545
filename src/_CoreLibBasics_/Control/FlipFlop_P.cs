/*
 * A boolean latch node. Create or CreateDefault builds it with State false, Set and Reset pass
 * true or false to __WITH__, and GetState reads State without changing it. In an immutable context
 * __WITH__ returns a clone with the new state, or this same instance when the state is already
 * equal. Otherwise it writes State in place. Callers must go on with the returned instance.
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
    /// Set makes the state true, Reset makes it false; the state is kept in between.
    ///</summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "NUnmzHBgKHlZIbb0bt3zrh")]
    [global::VL.Core.CompilerServices.NameAttribute (@"FlipFlop")]
    [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
    public sealed class FlipFlop_P : PatchedObject<FlipFlop_P>, global::System.IDisposable   {
        /// <summary>
        /// Holds the instance that CreateDefault is building on this thread; null at all other
        /// times.
        /// </summary>
        [global::System.ThreadStaticAttribute]
        static FlipFlop_P __instanceBeingConstructed__;
        /// <summary>
        /// The latched value; false after either creation path.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "OFz8IGjXdrpCTSWrPQgT11")]
        public bool State;
        
        [global::VL.Core.CompilerServices.CreateNewAttribute ()]
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "GjKY3KxLaGp6M40k5IrV6K")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public static global::_CoreLibBasics_.Control.FlipFlop_P Create([global::VL.Core.Import.PinAttribute (Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)]global::VL.Core.NodeContext Node_Context) {
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "NUnmzHBgKHlZIbb0bt3zrh");
            var r = new global::_CoreLibBasics_.Control.FlipFlop_P(Node_Context, NewIdentity());
            return r.__Create__(Node_Context);
        }
        
        [global::VL.Core.CompilerServices.CreateDefaultAttribute ()]
        [global::VL.AppServices.CompilerServices.ElementAttribute ()]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public static global::_CoreLibBasics_.Control.FlipFlop_P CreateDefault() {
            if(__instanceBeingConstructed__ != null){
                // A nested CreateDefault of this type on the same thread during construction is
                // handed to CompilationHelper.ReportRecursive instead of creating another
                // instance.
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try {
                // The guard is set to the new object before __CreateDefault__ runs, and the
                // finally clears it even when creation throws.
                return (__instanceBeingConstructed__ = new global::_CoreLibBasics_.Control.FlipFlop_P(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "NUnmzHBgKHlZIbb0bt3zrh"), NewIdentity())).__CreateDefault__();
            } finally {
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// In an immutable context, Set on a state that is already true returns this same instance,
        /// so downstream code sees no new object.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "N6pCIVTalxZvYTVFPdAaNF")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (Name = "State Output", IsState = true)]
        public  _CoreLibBasics_.Control.FlipFlop_P Set() => __WITH__(true);
        
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Q1Nkc17QCeCArWCII3nwfZ")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (Name = "State Output", IsState = true)]
        public  _CoreLibBasics_.Control.FlipFlop_P Reset() => __WITH__(false);
        
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "XpNkiZYOBN1oQQQmee8u0A")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (Name = "State Output", IsState = true)]
        public  _CoreLibBasics_.Control.FlipFlop_P GetState([global::VL.Core.Import.PinAttribute (Name = "Output")]out bool Output_Out){
        // Reading does not go through __WITH__, so the returned state is always this instance.
        Output_Out = State;
        return this;
        }
        
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public  _CoreLibBasics_.Control.FlipFlop_P __Create__([global::VL.Core.Import.PinAttribute (Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)]global::VL.Core.NodeContext Node_Context){
        // Throws InsufficientExecutionStackException when the stack is nearly full, rather than
        // overflowing during nested creation.
        global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack ();
        var result = this;
        State = false;
        return result;
        }
        
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public  _CoreLibBasics_.Control.FlipFlop_P __CreateDefault__(){
        var result = this;
        State = false;
        return result;
        }
        
        public  void Dispose() {
        }
        /// <summary>
        /// Calls the empty public Dispose inside the scope from MakeCurrentIfNone, which is
        /// disposed right after.
        /// </summary>
        void global::System.IDisposable.Dispose() { using (var f = __GetAppHost__().MakeCurrentIfNone()) Dispose(); }
        
        public FlipFlop_P() {
        }
        
        public FlipFlop_P(NodeContext context, uint identity) : base(context, identity) {
        }
        
        /// <summary>
        /// Copies State; __WITH__ uses this to clone in an immutable context.
        /// </summary>
        public FlipFlop_P(FlipFlop_P other): base(other) {
            this.State = other.State;
        }
        
        /// <summary>
        /// Applies a dictionary of property values: the State entry goes through __WITH__, with the
        /// current State passed by ref as the existing value, so the same immutable rules apply.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) => __WITH__(
            global::VL.AppServices.CompilationHelper.GetValueOrExisting<bool>(values, "State", ref this.State)
       ) as FlipFlop_P;
        
        internal FlipFlop_P __WITH__(bool State){
            // Example, immutable: with State false, Set() returns a clone holding true. Set() on
            // that clone returns it unchanged, and Reset() returns a new clone holding false.
            if (__GetContext__().IsImmutable) {
                if (State == this.State)
                    return this;
                var clone = new FlipFlop_P(this);
                clone.State = State;
                return clone;
            }
            // In a mutable context State is overwritten and this is returned, even when the value
            // is the same.
            this.State = State;
            return this;
        }
        
        /// <summary>
        /// Only the key State is known; any other key yields null, and State comes back boxed.
        /// </summary>
        protected override object __ReadProperty__(string key) => key switch {
            "State" => State,
	        _ => null
        };
    }
}
#pragma warning restore 1591
