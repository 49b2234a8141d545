// Stand-in for the runtime's progress reader and writer nodes: a frame with Read or Write set starts a background
// transfer of the whole data through one handle of the stream provider; each frame reports its progress and whether
// it is still busy, and the readers hand out the data of the last finished read.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Text;

namespace VL.Lib.IO
{
    public abstract class TransferNode<TResult>
    {
        Task<TResult> task;
        CancellationTokenSource cancellation;
        float progress;
        protected TResult result;

        protected void Run(bool start, bool restartIfBusy, Func<Action<float>, CancellationToken, TResult> transfer, out float progress, out bool busy)
        {
            // A transfer started on an earlier frame is collected first, so a transfer is busy on the frame it starts.
            if (task != null && task.IsCompleted)
            {
                if (task.IsCompletedSuccessfully)
                    result = task.Result;
                task = null;
            }
            if (start && task != null && restartIfBusy)
            {
                cancellation.Cancel();
                task = null;
            }
            if (start && task is null)
            {
                Volatile.Write(ref this.progress, 0f);
                cancellation = new CancellationTokenSource();
                var token = cancellation.Token;
                task = Task.Run(() => transfer(p => Volatile.Write(ref this.progress, p), token), token);
            }
            progress = Volatile.Read(ref this.progress);
            busy = task != null;
        }

        protected static long Copy(Stream from, Stream to, Action<float> report, long length, CancellationToken token)
        {
            var buffer = new byte[Chunk<byte>.Size];
            long done = 0;
            int n;
            while ((n = from.Read(buffer, 0, buffer.Length)) > 0)
            {
                token.ThrowIfCancellationRequested();
                to.Write(buffer, 0, n);
                done += n;
                report(length > 0 ? (float)done / length : 0f);
            }
            report(1f);
            return done;
        }

        static protected Stream Seek(Stream stream, long position)
        {
            if (position != 0)
                stream.Position = position;
            return stream;
        }
    }

    public sealed class ReaderAll : TransferNode<Spread<byte>>
    {
        public ReaderAll() { result = Spread<byte>.Empty; }

        public void Update(IResourceProvider<Stream> input, long position, bool read, bool discardIfBusy, out Spread<byte> data, out float progress, out bool busy)
        {
            Run(read && input != null, discardIfBusy, (report, token) =>
            {
                using var handle = input.GetHandle();
                var stream = Seek(handle.Resource, position);
                var memory = new MemoryStream();
                Copy(stream, memory, report, stream.CanSeek ? stream.Length - stream.Position : -1, token);
                return memory.ToArray().ToSpread();
            }, out progress, out busy);
            data = result;
        }
    }

    public sealed class ReaderString : TransferNode<string>
    {
        public ReaderString() { result = string.Empty; }

        public void ReadAllString(IResourceProvider<Stream> input, Encodings encoding, long position, bool read, bool discardIfBusy, out float progress, out bool busy, out string data)
        {
            Run(read && input != null, discardIfBusy, (report, token) =>
            {
                using var handle = input.GetHandle();
                var stream = Seek(handle.Resource, position);
                var memory = new MemoryStream();
                Copy(stream, memory, report, stream.CanSeek ? stream.Length - stream.Position : -1, token);
                memory.Position = 0;
                using var reader = new StreamReader(memory, Encodings.Get(encoding), true);
                return reader.ReadToEnd();
            }, out progress, out busy);
            data = result;
        }
    }

    public sealed class WriterBytes : TransferNode<long>
    {
        public void Update(IResourceProvider<Stream> input, Spread<byte> data, long position, bool write, bool disposeOnCompleted, out float progress, out bool busy)
        {
            var bytes = (data ?? Spread<byte>.Empty).ToArray();
            Run(write && input != null, false, (report, token) =>
            {
                using var handle = input.GetHandle();
                var stream = Seek(handle.Resource, position);
                var written = Copy(new MemoryStream(bytes), stream, report, bytes.Length, token);
                stream.Flush();
                return written;
            }, out progress, out busy);
        }
    }

    public sealed class WriterString : TransferNode<long>
    {
        public void Update(IResourceProvider<Stream> input, Encodings encoding, string data, long position, bool write, bool disposeOnCompleted, out float progress, out bool busy)
        {
            var text = data ?? string.Empty;
            Run(write && input != null, false, (report, token) =>
            {
                using var handle = input.GetHandle();
                var stream = Seek(handle.Resource, position);
                var memory = new MemoryStream();
                using (var writer = new StreamWriter(memory, Encodings.Get(encoding), 4096, leaveOpen: true))
                    writer.Write(text);
                memory.Position = 0;
                var written = Copy(memory, stream, report, memory.Length, token);
                stream.Flush();
                return written;
            }, out progress, out busy);
        }
    }
}
