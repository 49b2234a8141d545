// Stands in for the runtime's Sampler<T>: follows an observable and hands the frame loop every value that arrived
// since the previous sample, in arrival order.
using System;
using System.Collections.Generic;
using VL.Lib.Collections;

namespace VL.Lib.Reactive
{
    public sealed class Sampler<T> : IDisposable
    {
        readonly object gate = new object();
        readonly List<T> arrived = new List<T>();
        IObservable<T> source;
        IDisposable subscription;

        public Spread<T> Sample(IObservable<T> source, out bool onData)
        {
            if (!ReferenceEquals(source, this.source))
            {
                subscription?.Dispose();
                this.source = source;
                subscription = source?.Subscribe(v => { lock (gate) arrived.Add(v); }, e => { });
            }
            lock (gate)
            {
                var values = Spread<T>.Create(arrived.ToArray());
                arrived.Clear();
                onData = values.Count > 0;
                return values;
            }
        }

        public void Dispose() => subscription?.Dispose();
    }
}
