// Stands in for the runtime's sub-frame events: named points within a frame at which work runs. Each frame of a
// frame clock sends one message on every event that has subscribers.
using System;
using System.Reactive.Linq;

namespace VL.Lib.Animation
{
    public readonly struct SubFrameEvents : IEquatable<SubFrameEvents>
    {
        public SubFrameEvents(string name) { Name = name; }
        public string Name { get; }
        public static SubFrameEvents Parse(string name) => new SubFrameEvents(name);
        public bool Equals(SubFrameEvents other) => Name == other.Name;
        public override bool Equals(object obj) => obj is SubFrameEvents e && Equals(e);
        public override int GetHashCode() => Name?.GetHashCode() ?? 0;
        public override string ToString() => Name;
    }

    public readonly struct SubFrameMessage
    {
        public SubFrameMessage(SubFrameEvents @event, Time time) { Event = @event; Time = time; }
        public SubFrameEvents Event { get; }
        public Time Time { get; }
    }

    public static class SubFrameEventHelpers
    {
        /// <summary>A message each frame of the clock, from the moment of subscription; nothing for a clock that is not a frame clock.</summary>
        public static IObservable<SubFrameMessage> GetSubFrameEvent(this IFrameClock clock, SubFrameEvents @event)
        {
            if (clock is not FrameClock frameClock)
                return Observable.Never<SubFrameMessage>();
            return Observable.FromEvent<Action<FrameClock>, SubFrameMessage>(
                onNext => c => onNext(new SubFrameMessage(@event, c.Time)),
                h => frameClock.Advanced += h,
                h => frameClock.Advanced -= h);
        }
    }
}
