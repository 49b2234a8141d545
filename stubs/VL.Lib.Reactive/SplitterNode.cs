// Stands in for the runtime's SplitterNode<T>: follows an observable and splits its notifications into a stream
// of values, a stream of errors and a stream of completions. The latest notification of each kind is replayed to
// late subscribers, so holders created after the source ran still see it.
using System;
using System.Reactive;
using System.Reactive.Subjects;
using VL.Core;

namespace VL.Lib.Reactive
{
    public sealed class SplitterNode<T> : IDisposable
    {
        IObservable<T> source;
        IDisposable subscription;
        ReplaySubject<T> values = new ReplaySubject<T>(1);
        ReplaySubject<Exception> errors = new ReplaySubject<Exception>(1);
        ReplaySubject<Unit> completions = new ReplaySubject<Unit>(1);

        public SplitterNode(NodeContext context) { }

        public void Update(IObservable<T> source, out IObservable<T> values, out IObservable<Exception> errors, out IObservable<Unit> completions)
        {
            if (!ReferenceEquals(source, this.source))
            {
                subscription?.Dispose();
                this.source = source;
                var v = this.values = new ReplaySubject<T>(1);
                var e = this.errors = new ReplaySubject<Exception>(1);
                var c = this.completions = new ReplaySubject<Unit>(1);
                subscription = source?.Subscribe(v.OnNext, e.OnNext, () => c.OnNext(Unit.Default));
            }
            values = this.values;
            errors = this.errors;
            completions = this.completions;
        }

        public void Dispose() => subscription?.Dispose();
    }
}
