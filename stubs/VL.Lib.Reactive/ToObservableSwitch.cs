// Stands in for the runtime's ToObservableSwitch<T>: one stable output observable whose source can be switched;
// subscribers always follow the latest source.
using System;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using VL.Core;

namespace VL.Lib.Reactive
{
    public sealed class ToObservableSwitch<T> : IDisposable
    {
        readonly BehaviorSubject<IObservable<T>> sources = new BehaviorSubject<IObservable<T>>(Observable.Never<T>());

        public ToObservableSwitch(NodeContext context)
        {
            Output = sources.Switch();
        }

        public IObservable<T> Output { get; }

        /// <summary>Switches the output to <paramref name="source"/> when <paramref name="doSwitch"/> is set.</summary>
        public IObservable<T> Update(IObservable<T> source, bool doSwitch)
        {
            if (doSwitch)
                sources.OnNext(source ?? Observable.Never<T>());
            return Output;
        }

        public void Dispose() => sources.OnNext(Observable.Never<T>());
    }
}
