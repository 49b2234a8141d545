// Stands in for the runtime's Debug node on observables: passes the sequence on unchanged and counts what happens on
// it (subscriptions current and in all, values, errors, completions, disposals); with Log set, each event is also
// written to the app's log.
using System;
using System.Reactive.Linq;
using System.Threading;
using Microsoft.Extensions.Logging;
using VL.Core;

namespace VL.Lib.Reactive
{
    public sealed class DebugNode<T>
    {
        readonly NodeContext nodeContext;
        IObservable<T> input, output;
        bool log;
        int current, subscribed, values, errors, completed, disposed;

        public DebugNode(NodeContext nodeContext) { this.nodeContext = nodeContext; }

        public IObservable<T> Update(IObservable<T> input, bool log, out int currentSubscriptions, out int subscriptions, out int onNextCount, out int onErrorCount, out int onCompletedCount, out int disposals, out int finalized)
        {
            this.log = log;
            if (!ReferenceEquals(input, this.input))
            {
                this.input = input;
                output = input is null ? Observable.Empty<T>() : Observable.Create<T>(observer =>
                {
                    Interlocked.Increment(ref current);
                    Interlocked.Increment(ref subscribed);
                    var subscription = input.Subscribe(
                        v => { Interlocked.Increment(ref values); Log("OnNext {Value}", v); observer.OnNext(v); },
                        e => { Interlocked.Increment(ref errors); Log("OnError {Error}", e.Message); observer.OnError(e); },
                        () => { Interlocked.Increment(ref completed); Log("OnCompleted", null); observer.OnCompleted(); });
                    return () =>
                    {
                        subscription.Dispose();
                        Interlocked.Decrement(ref current);
                        Interlocked.Increment(ref disposed);
                    };
                });
            }
            currentSubscriptions = current;
            subscriptions = subscribed;
            onNextCount = values;
            onErrorCount = errors;
            onCompletedCount = completed;
            disposals = disposed;
            finalized = completed + errors;
            return output;
        }

        void Log(string message, object argument)
        {
            if (log)
                nodeContext?.AppHost?.LoggerFactory?.CreateLogger("Debug").LogInformation(message, argument);
        }
    }
}
