// Stand-in for the runtime's reactive stream nodes: each pushed stream provider or data item becomes one inner
// observable of chunks (read from the stream, or cut from the data), writers write each inner sequence into the
// stream of one handle, collectors join each inner sequence into one string, and Monitor reports progress, busy
// and completion of the inner sequences to the frame loop. A node hands out the same observable while its inputs
// stay the same.
using System;
using System.IO;
using System.Reactive.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using VL.Core;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Text;

namespace VL.Lib.IO
{
    sealed class Cached<TKey1, TKey2, TOut> where TKey1 : class where TKey2 : class
    {
        TKey1 k1; TKey2 k2; TOut value; bool has;
        public TOut Get(TKey1 a, TKey2 b, Func<TOut> make)
        {
            if (!has || !ReferenceEquals(a, k1) || !ReferenceEquals(b, k2))
            {
                k1 = a; k2 = b; value = make(); has = true;
            }
            return value;
        }
    }

    static class ChunkStreams
    {
        public static IObservable<Chunk<T>> Read<T>(IResourceProvider<Stream> provider, Func<Stream, Func<T[], int>> open)
            => Observable.Create<Chunk<T>>((observer, token) => Task.Run(() =>
            {
                using var handle = provider.GetHandle();
                var stream = handle.Resource;
                var length = stream.CanSeek ? stream.Length : -1;
                var read = open(stream);
                var buffer = new T[Chunk<T>.Size];
                int n;
                while (!token.IsCancellationRequested && (n = read(buffer)) > 0)
                    observer.OnNext(new Chunk<T>(buffer.AsSpan(0, n).ToArray(), length > 0 ? (float)stream.Position / length : 0f));
                observer.OnCompleted();
            }, token));

        public static IObservable<Chunk<T>> Write<T>(IResourceProvider<Stream> provider, IObservable<Chunk<T>> chunks, Func<Stream, (Action<Chunk<T>> write, Action flush)> open)
            => Observable.Create<Chunk<T>>(observer =>
            {
                IResourceHandle<Stream> handle = null;
                (Action<Chunk<T>> write, Action flush) writer = default;
                void Release() { Interlocked.Exchange(ref handle, null)?.Dispose(); }
                var subscription = chunks.Subscribe(
                    c =>
                    {
                        try
                        {
                            if (handle is null) { handle = provider.GetHandle(); writer = open(handle.Resource); }
                            writer.write(c);
                        }
                        catch (Exception e) { Release(); observer.OnError(e); return; }
                        observer.OnNext(c);
                    },
                    e => { Release(); observer.OnError(e); },
                    () =>
                    {
                        try { if (handle != null) writer.flush(); }
                        catch (Exception e) { Release(); observer.OnError(e); return; }
                        Release();
                        observer.OnCompleted();
                    });
                return () => { subscription.Dispose(); Release(); };
            });
    }

    public sealed class AsyncByteReader
    {
        readonly Cached<IObservable<IResourceProvider<Stream>>, object, IObservable<IObservable<Chunk<byte>>>> cache = new();

        public AsyncByteReader(NodeContext nodeContext) { }

        public IObservable<IObservable<Chunk<byte>>> Update(IObservable<IResourceProvider<Stream>> input)
            => cache.Get(input, null, () => (input ?? Observable.Empty<IResourceProvider<Stream>>())
                .Select(p => ChunkStreams.Read<byte>(p, s => b => s.Read(b, 0, b.Length))));
    }

    public sealed class AsyncCharReader
    {
        readonly Cached<IObservable<IResourceProvider<Stream>>, Encodings, IObservable<IObservable<Chunk<char>>>> cache = new();

        public AsyncCharReader(NodeContext nodeContext) { }

        public IObservable<IObservable<Chunk<char>>> Update(IObservable<IResourceProvider<Stream>> input, Encodings encoding)
            => cache.Get(input, encoding, () => (input ?? Observable.Empty<IResourceProvider<Stream>>())
                .Select(p => ChunkStreams.Read<char>(p, s =>
                {
                    var reader = new StreamReader(s, Encodings.Get(encoding), true, 4096, leaveOpen: true);
                    return b => reader.Read(b, 0, b.Length);
                })));
    }

    public sealed class AsyncByteChunkifier
    {
        readonly Cached<IObservable<Spread<byte>>, object, IObservable<IObservable<Chunk<byte>>>> cache = new();

        public IObservable<IObservable<Chunk<byte>>> Update(IObservable<Spread<byte>> input)
            => cache.Get(input, null, () => (input ?? Observable.Empty<Spread<byte>>())
                .Select(s => Chunk<byte>.Split((s ?? Spread<byte>.Empty).AsImmutableArray().AsMemory()).ToObservable()));
    }

    public sealed class AsyncCharChunkifier
    {
        readonly Cached<IObservable<string>, object, IObservable<IObservable<Chunk<char>>>> cache = new();

        public IObservable<IObservable<Chunk<char>>> Update(IObservable<string> input)
            => cache.Get(input, null, () => (input ?? Observable.Empty<string>())
                .Select(s => Chunk<char>.Split((s ?? string.Empty).AsMemory()).ToObservable()));
    }

    public sealed class AsyncByteWriter
    {
        readonly Cached<IResourceProvider<Stream>, IObservable<IObservable<Chunk<byte>>>, IObservable<IObservable<Chunk<byte>>>> cache = new();

        public AsyncByteWriter(NodeContext nodeContext) { }

        public IObservable<IObservable<Chunk<byte>>> Update(IResourceProvider<Stream> input, IObservable<IObservable<Chunk<byte>>> chunks)
            => cache.Get(input, chunks, () => (chunks ?? Observable.Empty<IObservable<Chunk<byte>>>())
                .Select(inner => ChunkStreams.Write(input, inner, s => ((Action<Chunk<byte>>)(c => s.Write(c.Data.Span)), s.Flush))));
    }

    public sealed class AsyncCharWriter
    {
        readonly Cached<IResourceProvider<Stream>, IObservable<IObservable<Chunk<char>>>, IObservable<IObservable<Chunk<char>>>> cache = new();
        Encodings encoding;

        public AsyncCharWriter(NodeContext nodeContext) { }

        public IObservable<IObservable<Chunk<char>>> Update(IResourceProvider<Stream> input, IObservable<IObservable<Chunk<char>>> chunks, Encodings encoding)
        {
            this.encoding = encoding;
            return cache.Get(input, chunks, () => (chunks ?? Observable.Empty<IObservable<Chunk<char>>>())
                .Select(inner => ChunkStreams.Write(input, inner, s =>
                {
                    var writer = new StreamWriter(s, Encodings.Get(this.encoding), 4096, leaveOpen: true);
                    return ((Action<Chunk<char>>)(c => writer.Write(c.Data.Span)), () => { writer.Flush(); s.Flush(); });
                })));
        }
    }

    public sealed class AsyncCharCollector
    {
        readonly Cached<IObservable<IObservable<Chunk<char>>>, object, IObservable<string>> cache = new();

        public IObservable<string> Update(IObservable<IObservable<Chunk<char>>> input)
            => cache.Get(input, null, () => (input ?? Observable.Empty<IObservable<Chunk<char>>>())
                .Select(inner => inner.Aggregate(new StringBuilder(), (sb, c) => sb.Append(c.Data.Span)).Select(sb => sb.ToString()))
                .Switch());
    }

    public sealed class Monitor<T>
    {
        readonly Cached<IObservable<IObservable<Chunk<T>>>, object, IObservable<IObservable<Chunk<T>>>> cache = new();
        float progress;
        int running;
        int completed;

        public IObservable<IObservable<Chunk<T>>> Update(IObservable<IObservable<Chunk<T>>> source, out float progress, out bool inProgress, out bool onCompleted)
        {
            var result = cache.Get(source, null, () => (source ?? Observable.Empty<IObservable<Chunk<T>>>())
                .Select(inner => Observable.Defer(() =>
                {
                    Interlocked.Increment(ref running);
                    Volatile.Write(ref this.progress, 0f);
                    return inner.Do(
                        c => Volatile.Write(ref this.progress, c.Progress),
                        () => { Volatile.Write(ref this.progress, 1f); Interlocked.Exchange(ref completed, 1); })
                        .Finally(() => Interlocked.Decrement(ref running));
                })));
            progress = Volatile.Read(ref this.progress);
            inProgress = Volatile.Read(ref running) > 0;
            onCompleted = Interlocked.Exchange(ref completed, 0) == 1;
            return result;
        }
    }
}
