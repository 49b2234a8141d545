// Stand-in for the runtime's shared clock: the current time in seconds, read from the machine's high-resolution
// timer (it runs on between frames).
using System.Diagnostics;

namespace VL.Lib.Animation
{
    public static class Clocks
    {
        static readonly long start = Stopwatch.GetTimestamp();

        public static Time CurrentTime => new Time((double)(Stopwatch.GetTimestamp() - start) / Stopwatch.Frequency);
    }
}
