// Stands in for the runtime's synchronizer: one state per key taken from each input, created for a new key, kept
// and updated for a key still present, disposed for a key that is gone; the outputs come in the order of the inputs.
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace VL.Lib.Control
{
    public sealed class Synchronizer<TState, TIn, TOut> : IDisposable
    {
        Dictionary<object, TState> states = new Dictionary<object, TState>();

        public Synchronizer(NodeContext context) { }

        public void Update(IEnumerable<TIn> inputs, Func<TIn, object> getKey, Func<TIn, TState> create, Func<TState, TIn, Tuple<TState, TOut>> update, out Spread<TOut> outputs)
        {
            var next = new Dictionary<object, TState>();
            var builder = new SpreadBuilder<TOut>();
            foreach (var input in inputs)
            {
                var key = getKey(input);
                if (next.ContainsKey(key))
                    continue;
                if (!states.TryGetValue(key, out var state))
                    state = create(input);
                var r = update(state, input);
                next[key] = r.Item1;
                builder.Add(r.Item2);
            }
            foreach (var pair in states)
                if (!next.ContainsKey(pair.Key))
                    (pair.Value as IDisposable)?.Dispose();
            states = next;
            outputs = builder.Commit();
        }

        public void Dispose()
        {
            foreach (var state in states.Values)
                (state as IDisposable)?.Dispose();
            states.Clear();
        }
    }
}
