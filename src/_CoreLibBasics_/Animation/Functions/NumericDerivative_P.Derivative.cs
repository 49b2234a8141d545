/*
 * Samples two function samplers, one at Input and one at Input + Delta, and turns their difference
 * into the output through AdM.
 */
namespace _CoreLibBasics_.Animation.Functions
{
    // The sampling half of NumericDerivative: the forward difference (f(x + Delta) - f(x)) / Delta.
    public sealed partial class NumericDerivative_P<T3, T>
    {
        static T SampleDerivative<AdM>(global::VL.Lib.Animation.IFunctionSampler<float, T> Function_In, global::VL.Lib.Animation.IFunctionSampler<float, T> Function_2_In, float Delta_In, float Scalar_In, float Input_In) where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorDivide_Scale<T>
        {
            // The ahead sample comes from Function_2_In and the current one from Function_In. The
            // difference is scaled by Scalar_In, not by Delta_In, so Delta_In only sets how far
            // ahead to sample.
            var ahead = Function_2_In.Sample(Input_In + Delta_In);
            var here = Function_In.Sample(Input_In);
            AdM.OperatorMinus(ahead, here, out var difference);
            AdM.OperatorDivide_Scale(difference, Scalar_In, out var derivative);
            return derivative;
        }
    }
}
