// Stand-in for the runtime's oscillator: a critically damped follower whose position approaches a goto position
// in about the filter time, stepped once a frame by the frame clock (or by a fixed step time when one is given).
using System;

namespace VL.Lib.Animation
{
    public sealed class Oscillator
    {
        readonly IFrameClock clock;

        public Oscillator(IFrameClock clock) { this.clock = clock; }

        public float Position { get; private set; }
        public float Velocity { get; private set; }

        /// <summary>One step towards the goto position. A cyclic oscillator moves the short way round the unit cycle.</summary>
        public void Update(float gotoPosition, float filterTime, float stepTime, bool cyclic)
        {
            var dt = stepTime > 0 ? stepTime : (float)clock.TimeDifference;
            var offset = Position - gotoPosition;
            if (cyclic)
                offset -= MathF.Round(offset);
            if (filterTime <= 0)
            {
                Position = gotoPosition;
                Velocity = 0;
            }
            else
            {
                var omega = 2 * MathF.PI / filterTime;
                var decay = MathF.Exp(-omega * dt);
                var temp = (Velocity + omega * offset) * dt;
                Velocity = (Velocity - omega * temp) * decay;
                Position = gotoPosition + (offset + temp) * decay;
            }
            if (cyclic)
                Position -= MathF.Floor(Position);
        }
    }
}
