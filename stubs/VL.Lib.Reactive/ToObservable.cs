// Stands in for the runtime's ToObservable<T>: a stable observable into which the frame loop sends values.
using System;
using System.Reactive.Subjects;
using VL.Core;

namespace VL.Lib.Reactive
{
    public sealed class ToObservable<T> : IDisposable
    {
        readonly Subject<T> subject = new Subject<T>();

        public ToObservable(NodeContext context) { }

        public IObservable<T> Update(T value, bool send)
        {
            if (send)
                subject.OnNext(value);
            return subject;
        }

        public void Dispose() => subject.OnCompleted();
    }
}
