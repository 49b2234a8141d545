using VL.Core;

namespace _VL_HTTP_
{
    /// <summary>
    /// The operations the generic nodes of the HTTP document need for its types.
    /// </summary>
    public struct __AdaptiveImplementations__GLM1d2Y2hD2MHwjLKXZpSR : global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>
    {
        public static void CreateDefault(out float Output_Out) => global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<float>(out Output_Out);
    }
}
