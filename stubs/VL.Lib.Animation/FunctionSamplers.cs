// Stand-in for the runtime's function samplers: a function of x that can be sampled, one that also samples its
// derivative, and the sampler that adds a given derivative to a function.
using System;

namespace VL.Lib.Animation
{
    public interface IFunctionSampler<TX, TY>
    {
        TY Sample(TX x);
    }

    public interface IFunctionAndDerivativeSampler<TX, TY> : IFunctionSampler<TX, TY>
    {
        TY SampleDerivative(TX x);
    }

    public sealed class FunctionWithAddedDerivative<TX, TY> : IFunctionAndDerivativeSampler<TX, TY>
    {
        readonly IFunctionSampler<TX, TY> function;
        readonly Func<TX, TY> derivative;

        public FunctionWithAddedDerivative(IFunctionSampler<TX, TY> function, Func<TX, TY> derivative)
        {
            this.function = function;
            this.derivative = derivative;
        }

        public TY Sample(TX x) => function.Sample(x);
        public TY SampleDerivative(TX x) => derivative(x);
    }
}
