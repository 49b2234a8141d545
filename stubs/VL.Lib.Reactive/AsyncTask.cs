// Stands in for the runtime's AsyncTask<T>: runs a work function on the thread pool when asked, keeps the work's
// state from run to run, and pushes each result on one observable. Runs go one after another: of the runs asked for
// while one is in progress only the latest starts after it; Abort cancels the running work and drops its result.
using System;
using System.Reactive.Subjects;
using System.Threading;
using System.Threading.Tasks;
using VL.Core;

namespace VL.Lib.Reactive
{
    public sealed class AsyncTask<TOut> : IDisposable
    {
        readonly Subject<TOut> results = new Subject<TOut>();
        readonly object gate = new object();
        CancellationTokenSource cancellation;
        Task running = Task.CompletedTask;
        object state;
        bool hasState;
        int latest;

        public AsyncTask(NodeContext context) { }

        public IObservable<TOut> Results => results;

        public bool InProgress { get { lock (gate) return !running.IsCompleted; } }

        public void Update<TState>(Func<TState> createState, Func<TState, CancellationToken, Tuple<TState, TOut>> work, bool run, bool abort)
        {
            if (abort)
                cancellation?.Cancel();
            if (!run)
                return;
            if (cancellation == null || cancellation.IsCancellationRequested)
                cancellation = new CancellationTokenSource();
            var cts = cancellation;
            var id = Interlocked.Increment(ref latest);
            lock (gate)
                running = running.ContinueWith(_ =>
                {
                    if (cts.IsCancellationRequested || id != Volatile.Read(ref latest))
                        return;
                    if (!hasState)
                    {
                        state = createState();
                        hasState = true;
                    }
                    var r = work((TState)state, cts.Token);
                    state = r.Item1;
                    if (!cts.IsCancellationRequested)
                        results.OnNext(r.Item2);
                }, TaskScheduler.Default);
        }

        public void Dispose()
        {
            cancellation?.Cancel();
            results.OnCompleted();
            (state as IDisposable)?.Dispose();
        }
    }
}
