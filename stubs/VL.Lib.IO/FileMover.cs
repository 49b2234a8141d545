// Stand-in for the runtime's file mover: copies or moves one file in the background, started by a flag, abortable,
// and polled once a frame for its progress and success.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace VL.Lib.IO
{
    public sealed class FileMover : IDisposable
    {
        Task task;
        CancellationTokenSource cancellation;
        bool success;

        public void CopyAsync(Path from, Path to, bool replaceExisting, bool copy, bool abort, out bool inProgress, out bool success)
            => Run(from, to, replaceExisting, copy, abort, move: false, out inProgress, out success);

        public void MoveAsync(Path from, Path to, bool replaceExisting, bool move, bool abort, out bool inProgress, out bool success)
            => Run(from, to, replaceExisting, move, abort, move: true, out inProgress, out success);

        void Run(Path from, Path to, bool replaceExisting, bool go, bool abort, bool move, out bool inProgress, out bool success)
        {
            if (abort)
                cancellation?.Cancel();
            if (go && (task is null || task.IsCompleted))
            {
                this.success = false;
                cancellation = new CancellationTokenSource();
                var token = cancellation.Token;
                task = Task.Run(() => Transfer(from, to, replaceExisting, move, token), token);
            }
            if (task != null && task.IsCompleted)
            {
                this.success = task.Status == TaskStatus.RanToCompletion;
                task = null;
            }
            inProgress = task != null;
            success = this.success;
        }

        static void Transfer(string from, string to, bool replaceExisting, bool move, CancellationToken token)
        {
            if (!replaceExisting && File.Exists(to))
                throw new IOException($"'{to}' exists.");
            var partial = to + ".part";
            try
            {
                using (var source = File.OpenRead(from))
                using (var target = File.Create(partial))
                    source.CopyToAsync(target, token).GetAwaiter().GetResult();
                File.Move(partial, to, replaceExisting);
            }
            finally
            {
                if (File.Exists(partial))
                    File.Delete(partial);
            }
            if (move)
                File.Delete(from);
        }

        public void Dispose() => cancellation?.Cancel();
    }
}
