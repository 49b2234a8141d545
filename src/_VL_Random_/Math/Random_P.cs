/*
 * Initializes a Random_P<T> node's state. Both creation paths reset the last value to T's default,
 * give the node its own generator and start a fresh cache.
 */
using System;
using System.Runtime.CompilerServices;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.Core;
using VL.Core.Import;
using VL.Model;
using _CoreLibBasics_.Primitive;

namespace _VL_Random_.Math
{
    public sealed partial class Random_P<T>
    {
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Random_P<T> __Create__<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // stops deeply nested creation before a stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return __CreateDefault__<AdM>();
        }

        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Random_P<T> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // AdM is a struct bound to IAdaptiveCreateDefault<T>, so this static call resolves
            // through the type argument and supplies T's default.
            AdM.CreateDefault(out Last);
            // Each node gets its own generator, so two nodes never share one sequence.
            __p_NQQRdEyFLkyQMBVoIcFWLP = RandomGenerator_R.CreateDefault();
            __cache_IaB1eVgwXANMayrmHur2nU = new CacheManager<ValueTuple, ValueTuple<T>>(default);
            return this;
        }
    }
}
