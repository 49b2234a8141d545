// Stands in for the runtime's bridge from .NET events to observables: the named event of an object, each raise
// arriving as an event pattern (sender and arguments). No object gives no events.
using System;
using System.Reactive;
using System.Reactive.Linq;

namespace VL.Core
{
    public static class EventBridge
    {
        public static IObservable<EventPattern<TEventArgs>> FromEventPattern<TEventArgs>(object target, string eventName)
            => target is null ? Observable.Empty<EventPattern<TEventArgs>>() : Observable.FromEventPattern<TEventArgs>(target, eventName);
    }
}
