// Stand-in for the runtime's intrinsics: the cache region (recompute only when inputs change).
using System;
using System.Collections.Generic;
using VL.Core;

namespace VL.AppServices.CompilerServices.Intrinsics
{
    public sealed class CacheManager<TIn, TOut> : IDisposable
    {
        bool hasInputs;

        public CacheManager(TOut initialOutputs) { Outputs = initialOutputs; }

        CacheManager(CacheManager<TIn, TOut> other)
        {
            hasInputs = other.hasInputs; Inputs = other.Inputs; Outputs = other.Outputs; State = other.State;
        }

        public TIn Inputs { get; private set; }
        public TOut Outputs { get; private set; }
        public object State { get; private set; }

        public bool InputsChanged(TIn inputs) => !hasInputs || !EqualityComparer<TIn>.Default.Equals(inputs, Inputs);

        public void DisposeOutputs() => DisposeValue(Outputs);

        /// <summary>Stores new inputs, state and outputs (the caller disposed the old outputs where it had to); in an immutable context a new manager is returned.</summary>
        public CacheManager<TIn, TOut> Update(TIn inputs, bool isImmutable, bool disposeOutputs, object state, TOut outputs)
        {
            var target = isImmutable ? new CacheManager<TIn, TOut>(this) : this;
            target.hasInputs = true; target.Inputs = inputs; target.State = state; target.Outputs = outputs;
            return target;
        }

        /// <summary>Inputs unchanged: nothing to store.</summary>
        public CacheManager<TIn, TOut> Update(TIn inputs, bool isImmutable, bool disposeOutputs) => this;

        static void DisposeValue(object value)
        {
            if (value is IDisposable d) d.Dispose();
            else if (value is System.Runtime.CompilerServices.ITuple t)
                for (int i = 0; i < t.Length; i++)
                    (t[i] as IDisposable)?.Dispose();
        }

        public void Dispose()
        {
            DisposeOutputs();
            (State as IDisposable)?.Dispose();
        }
    }
}
