/*
 * Prepares a SPH_Sampler_P<T> in place. __Create__ checks the remaining stack and hands over to
 * __CreateDefault__, which fills Value with AdM's default for T and sets the __if_ field to null.
 * Both return the instance they were called on, so creation yields no new object.
 */
namespace _CoreLibBasics_.Control
{
    public sealed partial class SPH_Sampler_P<T>
    {
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public SPH_Sampler_P<T> __Create__<AdM>(
            [global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = (global::VL.Model.PinVisibility)2)] global::VL.Core.NodeContext Node_Context)
            where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this.__CreateDefault__<AdM>();
        }

        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public SPH_Sampler_P<T> __CreateDefault__<AdM>()
            where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // AdM writes straight into the field through the out argument, with no local in
            // between.
            AdM.CreateDefault(out this.Value);
            this.__if_TMjFB7N4hJqQH4sIv9YyUE = null;
            return this;
        }
    }
}
