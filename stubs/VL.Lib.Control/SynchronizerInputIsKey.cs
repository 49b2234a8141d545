// Stands in for the runtime's keyed synchronizer whose inputs are their own keys: the synchronizer (Synchronizer.cs)
// with each input as its key.
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Lib.Collections;

namespace VL.Lib.Control
{
    public sealed class SynchronizerInputIsKey<TState, TKey, TOut> : IDisposable
    {
        readonly Synchronizer<TState, TKey, TOut> synchronizer;

        public SynchronizerInputIsKey(NodeContext context) { synchronizer = new Synchronizer<TState, TKey, TOut>(context); }

        public void Update(IEnumerable<TKey> keys, Func<TKey, TState> create, Func<TState, TKey, Tuple<TState, TOut>> update, out Spread<TOut> outputs)
            => synchronizer.Update(keys, key => key, create, update, out outputs);

        public void Dispose() => synchronizer.Dispose();
    }
}
