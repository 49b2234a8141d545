// Stand-in for the runtime's resource provider combinators: a provider of one resource, a provider that runs an action
// on each resource it hands out, serial sharing (one handle out at a time) and parallel sharing (one shared handle,
// released a delay after its last user let go).
using System;
using System.Threading;
using System.Threading.Tasks;

namespace VL.Lib.Basics.Resources
{
    public static class ResourceProvider
    {
        sealed class Handle<T> : IResourceHandle<T>
        {
            Action release;
            public Handle(T resource, Action release) { Resource = resource; this.release = release; }
            public T Resource { get; }
            public void Dispose() => Interlocked.Exchange(ref release, null)?.Invoke();
        }

        sealed class Provider<T> : IResourceProvider<T>
        {
            readonly Func<IResourceHandle<T>> getHandle;
            public Provider(Func<IResourceHandle<T>> getHandle) { this.getHandle = getHandle; }
            public IResourceHandle<T> GetHandle() => getHandle();
        }

        /// <summary>Every handle holds the one given resource; releasing a handle disposes nothing.</summary>
        public static IResourceProvider<T> Return<T>(T resource)
            => new Provider<T>(() => new Handle<T>(resource, () => { }));

        /// <summary>Runs the action on the resource of each handle before handing it out.</summary>
        public static IResourceProvider<T> Do<T>(this IResourceProvider<T> provider, Action<T> action)
            => new Provider<T>(() =>
            {
                var handle = provider.GetHandle();
                action(handle.Resource);
                return handle;
            });

        /// <summary>One handle out at a time: a further GetHandle waits until the handle out is disposed.</summary>
        public static IResourceProvider<T> ShareSerially<T>(this IResourceProvider<T> provider)
        {
            var gate = new SemaphoreSlim(1, 1);
            return new Provider<T>(() =>
            {
                gate.Wait();
                try
                {
                    var handle = provider.GetHandle();
                    return new Handle<T>(handle.Resource, () => { handle.Dispose(); gate.Release(); });
                }
                catch
                {
                    gate.Release();
                    throw;
                }
            });
        }

        /// <summary>
        /// All handles out share one handle of the source; it is released once the last of them is disposed and
        /// no new one was taken within the delay.
        /// </summary>
        public static IResourceProvider<T> ShareInParallel<T>(this IResourceProvider<T> provider, int delayDisposalInMilliseconds = 0)
        {
            var sync = new object();
            IResourceHandle<T> shared = null;
            int users = 0, generation = 0;
            void Release()
            {
                IResourceHandle<T> toDispose = null;
                int gen;
                lock (sync)
                {
                    if (--users > 0) return;
                    gen = ++generation;
                    if (delayDisposalInMilliseconds <= 0) { toDispose = shared; shared = null; }
                }
                if (toDispose != null) { toDispose.Dispose(); return; }
                Task.Delay(delayDisposalInMilliseconds).ContinueWith(_ =>
                {
                    lock (sync)
                    {
                        if (users > 0 || gen != generation) return;
                        toDispose = shared; shared = null;
                    }
                    toDispose?.Dispose();
                });
            }
            return new Provider<T>(() =>
            {
                lock (sync)
                {
                    shared ??= provider.GetHandle();
                    users++;
                    generation++;
                    return new Handle<T>(shared.Resource, Release);
                }
            });
        }
    }
}
