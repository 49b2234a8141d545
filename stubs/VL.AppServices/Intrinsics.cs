// Stand-in for the runtime's intrinsics: the cache region (recompute only when inputs change) and the loop
// lifetime manager (one state per loop position, trimmed to the iterations of the last run).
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

    public readonly struct LifetimeManager : IDisposable
    {
        readonly List<object> states;

        public LifetimeManager(List<object> states) { this.states = states; }

        public bool IsDefault => states is null;

        public static bool operator ==(LifetimeManager a, LifetimeManager b) => ReferenceEquals(a.states, b.states);
        public static bool operator !=(LifetimeManager a, LifetimeManager b) => !ReferenceEquals(a.states, b.states);

        public Iterator GetIterator(NodeContext context) => new Iterator(states ?? new List<object>());

        public void Dispose()
        {
            if (states is null) return;
            foreach (var s in states) (s as IDisposable)?.Dispose();
            states.Clear();
        }

        public sealed class Iterator
        {
            readonly List<object> previous;
            readonly List<object> current = new();
            int position;

            internal Iterator(List<object> previous) { this.previous = previous; }

            /// <summary>Hands out the state kept at the next position, if the last run had one.</summary>
            public bool MoveNext<T>(out T state)
            {
                if (position < previous.Count && previous[position] is T t)
                {
                    position++;
                    state = t;
                    current.Add(t);
                    return true;
                }
                position++;
                state = default;
                return false;
            }

            public void Add(object state) => current.Add(state);

            public void Update(object state)
            {
                if (current.Count > 0) current[current.Count - 1] = state;
            }

            /// <summary>States of positions this run did not reach are disposed.</summary>
            public LifetimeManager Commit()
            {
                for (int i = position; i < previous.Count; i++)
                    if (!current.Contains(previous[i])) (previous[i] as IDisposable)?.Dispose();
                return new LifetimeManager(new List<object>(current));
            }
        }
    }
}
