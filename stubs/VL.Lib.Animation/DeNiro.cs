// Stand-in for the runtime's DeNiro motion filter (VL.Lib.Animation.TMDeNiroState and its two enums): moves a value
// toward the goto position as fast as Acceleration and Max Velocity allow, arriving at rest. Only the members the files call.
// Each frame (frame clock delta): Reset takes Position In / Velocity In; Pause holds the state; the goal is taken while Go is
// set; Cyclic goes the short way around the unit cycle. Update Filter Graph, Force Update, Select Input, Goto Velocity and
// Constant Drive are accepted and not used by this stand-in.
using System;
using VL.Core;

namespace VL.Lib.Animation
{
    public enum TMUpdateFilterGraph { OnAnyConditionsChanged }

    public enum TMDeNiroInputSelect { nisInput }

    public class TMDeNiroState
    {
        readonly IFrameClock clock;
        double position, velocity, goal;

        public TMDeNiroState(NodeContext context, IFrameClock clock) { this.clock = clock; }

        public void Update(TMUpdateFilterGraph updateFilterGraph, double gotoPosition, bool go, double positionIn, double velocityIn,
            bool forceUpdate, bool pause, TMDeNiroInputSelect selectInput, double gotoVelocity, double acceleration, bool cyclic,
            double constantDrive, double maxVelocity, bool reset, out double positionOut, out double velocityOut, out double accelerationOut)
        {
            accelerationOut = 0;
            if (reset)
            {
                position = positionIn;
                velocity = velocityIn;
            }
            if (go)
                goal = gotoPosition;
            var dt = clock?.TimeDifference ?? 0;
            if (!reset && !pause && dt > 0)
            {
                var distance = goal - position;
                if (cyclic)
                    distance -= Math.Round(distance);
                var a = Math.Max(acceleration, 1e-9);
                // The fastest velocity from which braking at a, frame by frame, stops on the goal; capped by Max Velocity.
                var brakingFrames = (Math.Sqrt(1 + 8 * Math.Abs(distance) / (a * dt * dt)) - 1) / 2;
                var wanted = Math.Sign(distance) * Math.Min(Math.Abs(maxVelocity), brakingFrames * a * dt);
                var next = velocity + Math.Clamp(wanted - velocity, -a * dt, a * dt);
                var step = next * dt;
                if (Math.Abs(step) >= Math.Abs(distance))
                    step = distance; // arrives within this frame
                accelerationOut = (next - velocity) / dt;
                position += step;
                velocity = next;
            }
            positionOut = position;
            velocityOut = velocity;
        }
    }
}
