// Stand-in for the runtime's clocks: a time value, the clock interfaces, and the frame clock that the host
// advances once a frame (the start and the tests drive it the same way).
using System;
using System.Globalization;

namespace VL.Lib.Animation
{
    public readonly struct Time : IEquatable<Time>, IComparable<Time>
    {
        public Time(double seconds) { Seconds = seconds; }
        public double Seconds { get; }

        public static implicit operator Time(double seconds) => new Time(seconds);
        public static implicit operator double(Time time) => time.Seconds;
        public static Time Parse(string s, IFormatProvider provider) => new Time(double.Parse(s, provider));

        public static Time operator -(Time a, Time b) => new Time(a.Seconds - b.Seconds);

        public bool Equals(Time other) => Seconds.Equals(other.Seconds);
        public override bool Equals(object obj) => obj is Time t && Equals(t);
        public override int GetHashCode() => Seconds.GetHashCode();
        public int CompareTo(Time other) => Seconds.CompareTo(other.Seconds);
        public override string ToString() => Seconds.ToString(CultureInfo.InvariantCulture);
    }

    public interface IClock
    {
        Time Time { get; }
    }

    public interface IFrameClock : IClock
    {
        /// <summary>Seconds between the last frame and the one before.</summary>
        double TimeDifference { get; }
    }

    /// <summary>The host's frame clock: its time moves only when the host advances a frame.</summary>
    public sealed class FrameClock : IFrameClock
    {
        public Time Time { get; private set; }
        public double TimeDifference { get; private set; }

        public void Advance(double seconds)
        {
            TimeDifference = seconds;
            Time = Time.Seconds + seconds;
            Advanced?.Invoke(this);
        }

        /// <summary>Raised once a frame, after the time moved: the frame's sub-frame events run from here.</summary>
        public event Action<FrameClock> Advanced;
    }
}
