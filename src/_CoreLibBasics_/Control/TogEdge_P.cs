/*
 * Keeps the previous boolean in Last and compares each Update input against it to report rising
 * and falling edges. Construction goes through Create, which attaches a definition id to the given
 * context, or CreateDefault, which uses the current root context and guards against recursive
 * construction; both reset Last to false. Under an immutable context a change produces a clone and
 * leaves the old instance untouched, so callers must keep the returned instance; otherwise Last is
 * overwritten in place. __With__, __WITH__ and __ReadProperty__ expose Last by name.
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
    /// Detects the edges of a boolean: Up Edge is true on the frame the input turns true, Down Edge on the frame it turns false.
    ///</summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "EdWE41NDG4BtVkNHRKOAvX")]
    [global::VL.Core.CompilerServices.NameAttribute (@"TogEdge")]
    [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
    public sealed class TogEdge_P : PatchedObject<TogEdge_P>, global::System.IDisposable   {
        /// <summary>
        /// Per thread, the instance CreateDefault is currently building; non-null means
        /// CreateDefault was entered again during construction.
        /// </summary>
        [global::System.ThreadStaticAttribute]
        static TogEdge_P __instanceBeingConstructed__;
        /// <summary>
        /// The input of the last Update.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "I1NBWttNGYULw9uYaBIlR7")]
        public bool Last;
        
        [global::VL.Core.CompilerServices.CreateNewAttribute ()]
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "WwIW9rekW1tLXruETq8FDR")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public static global::_CoreLibBasics_.Control.TogEdge_P Create([global::VL.Core.Import.PinAttribute (Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)]global::VL.Core.NodeContext Node_Context) {
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "EdWE41NDG4BtVkNHRKOAvX");
            // The new instance gets a fresh identity from NewIdentity; __Create__ then sets Last
            // and returns that same object.
            var r = new global::_CoreLibBasics_.Control.TogEdge_P(Node_Context, NewIdentity());
            return r.__Create__(Node_Context);
        }
        
        [global::VL.Core.CompilerServices.CreateDefaultAttribute ()]
        [global::VL.AppServices.CompilerServices.ElementAttribute ()]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public static global::_CoreLibBasics_.Control.TogEdge_P CreateDefault() {
            // A nested CreateDefault on the same thread would recurse without end, so it is
            // reported through CompilationHelper instead.
            if(__instanceBeingConstructed__ != null){
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try {
                return (__instanceBeingConstructed__ = new global::_CoreLibBasics_.Control.TogEdge_P(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "EdWE41NDG4BtVkNHRKOAvX"), NewIdentity())).__CreateDefault__();
            } finally {
                // Cleared even when construction throws, so a failed attempt does not make later
                // calls look recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "PR6jwIus2ztOu2yl3bqiBT")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (Name = "State Output", IsState = true)]
        public  _CoreLibBasics_.Control.TogEdge_P Update([global::VL.Core.Import.PinAttribute (Name = "Value")]bool Value_In,[global::VL.Core.Import.PinAttribute (Name = "Up Edge")]out bool Up_Edge_Out,[global::VL.Core.Import.PinAttribute (Name = "Down Edge")]out bool Down_Edge_Out){
        // Both outputs use Last from before this call, so at most one of them is true. Example:
        // Last false and input true give Up true, Down false; a following call with true gives
        // both false.
        Up_Edge_Out = Value_In && !Last;
        Down_Edge_Out = !Value_In && Last;
        
        var result = this;
        // In an immutable context this instance must stay unchanged; a clone is made only when the
        // value differs, so steady input returns this.
        if (__GetContext__().IsImmutable) {
            if (Value_In != Last) {
                result = new TogEdge_P(this);
                result.Last = Value_In;
            }
        } else {
            // Mutable context: update in place and return this.
            Last = Value_In;
        }
        return result;
        }
        
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public  _CoreLibBasics_.Control.TogEdge_P __Create__([global::VL.Core.Import.PinAttribute (Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)]global::VL.Core.NodeContext Node_Context){
        global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack ();
        var result = this;
        // A fresh node starts from false, so an input that is true on the first Update counts as
        // an up edge.
        Last = false;
        return result;
        }
        
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public  _CoreLibBasics_.Control.TogEdge_P __CreateDefault__(){
        var result = this;
        Last = false;
        return result;
        }
        
        public  void Dispose() {
        }
        /// <summary>
        /// Makes the app host current when none is, so Dispose runs with a host even when called
        /// from outside it.
        /// </summary>
        void global::System.IDisposable.Dispose() { using (var f = __GetAppHost__().MakeCurrentIfNone()) Dispose(); }
        
        public TogEdge_P() {
        }
        
        public TogEdge_P(NodeContext context, uint identity) : base(context, identity) {
        }
        
        /// <summary>
        /// Copies Last along with the base state; Update and __WITH__ use this to clone in
        /// immutable contexts.
        /// </summary>
        public TogEdge_P(TogEdge_P other): base(other) {
            this.Last = other.Last;
        }
        
        /// <summary>
        /// Takes Last from the dictionary when present, otherwise keeps the current value, and
        /// applies it through __WITH__.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) => __WITH__(
            global::VL.AppServices.CompilationHelper.GetValueOrExisting<bool>(values, "Last", ref this.Last)
       ) as TogEdge_P;
        
        /// <summary>
        /// Same rule as Update: when immutable, an equal value returns this and a different one
        /// returns a clone.
        /// </summary>
        internal TogEdge_P __WITH__(bool Last){
            if (__GetContext__().IsImmutable) {
                if (Last == this.Last)
                    return this;
                var clone = new TogEdge_P(this);
                clone.Last = Last;
                return clone;
            }
            this.Last = Last;
            return this;
        }
        
        /// <summary>
        /// Unknown keys give null rather than throwing.
        /// </summary>
        protected override object __ReadProperty__(string key) => key switch {
            "Last" => Last,
	        _ => null
        };
    }
}
#pragma warning restore 1591
