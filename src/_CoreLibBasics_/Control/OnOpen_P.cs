using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.AppServices;
#pragma warning disable 1591
namespace _CoreLibBasics_.Control{
    ///<summary>
    /// This node outputs true for exactly one frame and then false.
    ///</summary>
    [global::System.Serializable]
    [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "FuW3G5k8F8EZAjOQrWXFNx")]
    [global::VL.Core.CompilerServices.NameAttribute (@"OnOpen")]
    [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
    public sealed class OnOpen_P : PatchedObject<OnOpen_P>, global::System.IDisposable   {
        /// <summary>
        /// This static serves as an indicator that we're in the constructor.
        /// </summary>
        [global::System.ThreadStaticAttribute]
        static OnOpen_P __instanceBeingConstructed__;
        /// <summary>
        /// True only before the first Update after __Create__. The default creation path sets it
        /// false, so a default instance never fires on its own.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "HoKNnLRCHqeOpXHScxQTlI")]
        public bool Initial;
        
        
        /// <summary>
        /// Serves as a startup "constructor". Syntactically its the same as a static
        /// reset function of a node. The only difference is that you can access inputs
        /// via the closure parameters and you can not output anything.
        /// </summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute ()]
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "PTbuxWwhwIiNPlhzDMXGxO")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
                        [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public static global::_CoreLibBasics_.Control.OnOpen_P Create([global::VL.Core.Import.PinAttribute (Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)]global::VL.Core.NodeContext Node_Context) {
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM","FuW3G5k8F8EZAjOQrWXFNx");
            var r = new global::_CoreLibBasics_.Control.OnOpen_P(Node_Context,NewIdentity());
            return r.__Create__(Node_Context);
        }
        
        [global::VL.Core.CompilerServices.CreateDefaultAttribute ()]
        [global::VL.AppServices.CompilerServices.ElementAttribute ()]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
                [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public static global::_CoreLibBasics_.Control.OnOpen_P CreateDefault() {
            if(__instanceBeingConstructed__ != null){
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            }
            try {
                return (__instanceBeingConstructed__ = new global::_CoreLibBasics_.Control.OnOpen_P(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "FuW3G5k8F8EZAjOQrWXFNx"), NewIdentity())).__CreateDefault__();
            } finally {
                __instanceBeingConstructed__ = null;
            }
        }
        
        
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Trl9GB4HCx4MOPcAhXvpMq")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute (true)]
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
                [return: global::VL.Core.Import.PinAttribute (Name = "State Output", IsState = true)]
        public  _CoreLibBasics_.Control.OnOpen_P Update([global::VL.Core.Import.PinAttribute (Name = "Simulate")]bool Simulate_In,[global::VL.Core.Import.PinAttribute (Name = "Output")]out bool Output_Out){
        bool initial = Initial;
        // This slot is false, so after any Update Initial is false and Output depends on Simulate
        // alone from then on.
        bool nextInitial = __slot_Ilfy989O2JlMJ7kN03qCTo;
        // Simulate forces true on any frame, e.g. Initial false with Simulate true gives Output
        // true without touching state.
        _CoreLibBasics_.Primitive.Boolean._Operations_.OR(initial, Simulate_In, out var output);
        Output_Out = output;
        
        var result = this;
        if (__GetContext__().IsImmutable) {
            // Only the first Update in immutable mode allocates a clone; later frames see false
            // equal to false and return this.
            if (nextInitial != Initial) {
                result = new OnOpen_P(this);
                result.Initial = nextInitial;
            }
        } else {
            Initial = nextInitial;
        }
        return result;
        }
        
        
        ///<summary>
        /// Constructor; its the same as a full update except you can only 
        /// access input parameters and can not output anything.
        ///</summary>
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
                [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public  _CoreLibBasics_.Control.OnOpen_P __Create__([global::VL.Core.Import.PinAttribute (Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)]global::VL.Core.NodeContext Node_Context){
        global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack ();
        
	// This slot is true, so a node made through Create fires on its first frame; CreateDefault
	// sets false instead.
	var initial = __slot_VDE4Yfsu2lIOxLwbMPsW02;
            
        var result = this;
        
        Initial = initial;
        return result;
        }
        
        
        ///<summary>
        /// Constructor; its the same as a full update except you can only 
        /// access input parameters and can not output anything.
        ///</summary>
        [global::VL.Core.Import.SmellAttribute ((global::VL.Core.SymbolSmell)8)]
                [return: global::VL.Core.Import.PinAttribute (IsState = true)]
        public  _CoreLibBasics_.Control.OnOpen_P __CreateDefault__(){

        
        var result = this;
        
        Initial = false;
        return result;
        }
        
        
        
        ///<summary>
        /// Cleanup fields that need disposal
        ///</summary>
        public  void Dispose() {
        
        }
        void global::System.IDisposable.Dispose() { using (var f = __GetAppHost__().MakeCurrentIfNone()) Dispose(); }
        
        ///<summary>
        /// Default constructor needed for cloning mechanism.
        ///</summary>
        public OnOpen_P() {
        }
        
        
        /// <summary>
        /// This constructor is used by the static CreateDefault method to enable the node's default constructor.
        /// </summary>
        public OnOpen_P(NodeContext context, uint identity) : base(context, identity) {
        }
        
        ///<summary>
        /// This copy constructor is only used for the cloning mechanism.
        ///</summary>
        public OnOpen_P(OnOpen_P other): base(other) {
            this.Initial = other.Initial;
        }
        
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values) => __WITH__(
            global::VL.AppServices.CompilationHelper.GetValueOrExisting<bool>(values, "Initial", ref this.Initial)
       ) as OnOpen_P;
        
        internal OnOpen_P __WITH__(bool Initial){
            var @this = this;
            if (__GetContext__().IsImmutable) {
                if (Initial == this.Initial)
                    return @this;
                var clone = new OnOpen_P(this);
                clone.Initial = Initial;
                return clone;
            } else {
                this.Initial = Initial;
                return @this;
            }
        }
        
        protected override object __ReadProperty__(string key) => key switch {
            "Initial" => Initial,
	        _ => null
        };
    
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "VDE4Yfsu2lIOxLwbMPsW02", IsAutoGenerated = true)]
         public static bool __slot_VDE4Yfsu2lIOxLwbMPsW02 = true; 
        
        [global::VL.AppServices.CompilerServices.ElementAttribute (DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ilfy989O2JlMJ7kN03qCTo", IsAutoGenerated = true)]
         public static bool __slot_Ilfy989O2JlMJ7kN03qCTo = false; 
    }
}
#pragma warning restore 1591
