// Stands in for the runtime's keyed synchronizer: one state per key of the input, created for a new key, kept and
// updated for a key still present, disposed for a key that is gone; the outputs come in the order of the keys.
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace VL.Lib.Control
{
    public sealed class SynchronizerInputIsKey<TState, TKey, TOut> : IDisposable
    {
        Dictionary<TKey, TState> states = new Dictionary<TKey, TState>();

        public SynchronizerInputIsKey(NodeContext context) { }

        public void Update(IEnumerable<TKey> keys, Func<TKey, TState> create, Func<TState, TKey, Tuple<TState, TOut>> update, out Spread<TOut> outputs)
        {
            var next = new Dictionary<TKey, TState>();
            var builder = new SpreadBuilder<TOut>();
            foreach (var key in keys)
            {
                if (next.ContainsKey(key))
                    continue;
                if (!states.TryGetValue(key, out var state))
                    state = create(key);
                var r = update(state, key);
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
