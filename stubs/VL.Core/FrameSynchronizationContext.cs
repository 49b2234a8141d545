// Stands in for the synchronization context of the host's main loop: work posted to it waits in a queue and runs
// on the frame loop's thread when the loop pumps it, once a frame.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace VL.Core
{
    public sealed class FrameSynchronizationContext : SynchronizationContext
    {
        readonly ConcurrentQueue<(SendOrPostCallback, object)> queue = new();

        public override void Post(SendOrPostCallback d, object state) => queue.Enqueue((d, state));

        public override void Send(SendOrPostCallback d, object state) => d(state);

        public override SynchronizationContext CreateCopy() => this;

        /// <summary>Runs the work queued so far.</summary>
        public void Run()
        {
            var count = queue.Count;
            while (count-- > 0 && queue.TryDequeue(out var item))
                item.Item1(item.Item2);
        }

        /// <summary>The frame loop's call: gives the host a frame context if it has none, then runs its queue.</summary>
        public static void Pump(AppHost appHost)
        {
            if (appHost.SynchronizationContext is null)
                appHost.SynchronizationContext = new FrameSynchronizationContext();
            (appHost.SynchronizationContext as FrameSynchronizationContext)?.Run();
        }
    }
}
