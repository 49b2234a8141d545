// Stands in for the runtime's AsyncTask<T>: runs a work function on the thread pool when asked, keeps the work's
// state from run to run, and pushes each result on one observable. A new run cancels the one still in progress.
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

        public AsyncTask(NodeContext context) { }

        public IObservable<TOut> Results => results;

        public bool InProgress { get { lock (gate) return !running.IsCompleted; } }

        public void Update<TState>(Func<TState> createState, Func<TState, CancellationToken, Tuple<TState, TOut>> work, bool run, bool abort)
        {
            if (abort)
                cancellation?.Cancel();
            if (!run)
                return;
            cancellation?.Cancel();
            var cts = cancellation = new CancellationTokenSource();
            lock (gate)
                running = running.ContinueWith(_ =>
                {
                    if (cts.IsCancellationRequested)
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
