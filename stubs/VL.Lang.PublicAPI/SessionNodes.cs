// Stand-in for the development session that nodes talk to: it records the messages that nodes attach to ids
// (persistent ones until their disposable is disposed, frame ones until the next frame of the current app host),
// and holds the current solution, whose pin values nodes can set and confirm.
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Model;

namespace VL.Lang.PublicAPI
{
    public interface ISolution
    {
        ISolution SetPinValue(UniqueId elementId, string pinName, object value);
        ISolution Confirm(SolutionUpdateKind kind = SolutionUpdateKind.Default);
    }

    public static class SessionNodes
    {
        static readonly object sync = new object();
        static readonly List<Message> persistent = new List<Message>();
        static readonly List<(Message message, double time)> frameMessages = new List<(Message, double)>();

        public static ISolution CurrentSolution { get; set; } = Solution.Empty;

        /// <summary>Shown until the returned disposable is disposed.</summary>
        public static IDisposable AddPersistentMessage(Message message)
        {
            lock (sync) persistent.Add(message);
            return new Removal(() => { lock (sync) persistent.Remove(message); });
        }

        /// <summary>Shown for the current frame only.</summary>
        public static void AddMessage(Message message)
        {
            lock (sync) frameMessages.Add((message, FrameTime));
        }

        /// <summary>The messages shown now.</summary>
        public static IReadOnlyList<Message> Messages
        {
            get
            {
                lock (sync)
                {
                    var now = FrameTime;
                    frameMessages.RemoveAll(m => m.time != now);
                    return persistent.Concat(frameMessages.Select(m => m.message)).ToList();
                }
            }
        }

        static double FrameTime => AppHost.CurrentOrGlobal.FrameClock.Time.Seconds;

        sealed class Removal : IDisposable
        {
            Action remove;
            public Removal(Action remove) { this.remove = remove; }
            public void Dispose() { remove?.Invoke(); remove = null; }
        }
    }

    /// <summary>A solution as a set of pin values; confirming makes it the session's current solution.</summary>
    public sealed class Solution : ISolution
    {
        public static readonly Solution Empty = new Solution(new Dictionary<(UniqueId, string), object>());

        readonly Dictionary<(UniqueId, string), object> pinValues;

        Solution(Dictionary<(UniqueId, string), object> pinValues) { this.pinValues = pinValues; }

        public ISolution SetPinValue(UniqueId elementId, string pinName, object value)
            => new Solution(new Dictionary<(UniqueId, string), object>(pinValues) { [(elementId, pinName)] = value });

        public ISolution Confirm(SolutionUpdateKind kind = SolutionUpdateKind.Default)
        {
            SessionNodes.CurrentSolution = this;
            return this;
        }

        public bool TryGetPinValue(UniqueId elementId, string pinName, out object value) => pinValues.TryGetValue((elementId, pinName), out value);
    }
}
