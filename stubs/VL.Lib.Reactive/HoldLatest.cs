// Stands in for the runtime's HoldLatest<T>: subscribes to an observable and holds its latest value for the frame
// loop to read, with a flag that tells whether a value arrived since the previous read. Reset brings back the
// initial value.
using System;
using VL.Core;

namespace VL.Lib.Reactive
{
    public sealed class HoldLatest<T> : IDisposable
    {
        readonly object gate = new object();
        readonly T initial;
        IObservable<T> source;
        IDisposable subscription;
        T data;
        bool hasNewData;

        public HoldLatest(NodeContext context, T initialValue)
        {
            initial = data = initialValue;
        }

        public void Update(IObservable<T> source, bool reset)
        {
            if (!ReferenceEquals(source, this.source))
            {
                subscription?.Dispose();
                this.source = source;
                subscription = source?.Subscribe(v =>
                {
                    lock (gate)
                    {
                        data = v;
                        hasNewData = true;
                    }
                }, e => { });
            }
            if (reset)
                lock (gate)
                {
                    data = initial;
                    hasNewData = false;
                }
        }

        public T GetData(out bool hasNewData)
        {
            lock (gate)
            {
                hasNewData = this.hasNewData;
                this.hasNewData = false;
                return data;
            }
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
            source = null;
        }
    }
}
