/*
 * Exercises the animation nodes of _CoreLibBasics_ through a host from Host.Setup, which each test
 * disposes at its end through using. Each test steps a node over a fixed number of frames and
 * advances appHost.FrameClock before every call. Time-based nodes, which get the clock at
 * creation, therefore see a known frame time, while frame-based ones count the calls. The node is
 * reassigned from each call's result. The outputs of the last frame, or of every frame collected
 * into arrays, are checked against values worked out from those steps.
 */
using System;
using System.Linq;
using _CoreLibBasics_.Animation;
using VL.Core;
using VL.Lib.Animation;
using _CoreLibBasics_.Animation.FrameBased;
using _CoreLibBasics_.Animation.Functions;
using Xunit;

// The animation nodes as the host runs them: created through their own Create, the frame clock advanced once a
// frame, then Update.
public class AnimationTests
{
    /// <summary>
    /// Sixty frames at this step make one second, and the loops below are sized by that.
    /// </summary>
    const double Dt = 1.0 / 60;

    [Fact]
    public void DamperOldApproachesGotoPositionWithinFilterTime()
    {
        // The 60 frames of Dt add up to one second, the 1f passed as second argument to Update.
        // The check at frame 15, a quarter second in, wants the damper moving but not yet at 10.
        // After the full second it must be within 0.2 of 10 and nearly at rest.
        using var appHost = Host.Setup();
        var damper = Damper_Old_P.Create(appHost.RootContext);
        float position = 0, velocity = 0, halfway = 0;
        for (int frame = 1; frame <= 60; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            damper = damper.Update(10f, 1f, false, out position, out velocity);
            if (frame == 15)
                halfway = position;
        }
        Assert.InRange(halfway, 1f, 9.5f);
        Assert.InRange(position, 9.8f, 10.01f);
        Assert.InRange(Math.Abs(velocity), 0f, 1f);
    }

    [Fact]
    public void DamperOldCyclicTakesTheShortWayRound()
    {
        // With cyclic set, going from 0 to 0.9 is shortest backwards through the wrap (0.1 against
        // 0.9). So the first frame moves with negative velocity and wraps the position into
        // 0.9..1.
        using var appHost = Host.Setup();
        var damper = Damper_Old_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        damper = damper.Update(0.9f, 1f, true, out var position, out var velocity);
        Assert.True(velocity < 0);
        Assert.InRange(position, 0.9f, 1f);
    }

    [Fact]
    public void AdsrRisesFallsToSustainAndReleasesToOff()
    {
        // The settings are attack 0.1, decay 0.1, sustain level 0.5 and release 0.2 seconds.
        // Thirty frames of Dt are half a second, long enough after Set on the first frame to peak
        // near 1 and settle at 0.5. After Reset, another half second outlasts the 0.2 release, so
        // it ends Off at 0.
        using var appHost = Host.Setup();
        var adsr = _CoreLibBasics_.Animation.ADSR_P.Create(appHost.RootContext, appHost.FrameClock);
        adsr = adsr.SetParams(ADSRSettings_R.Create(appHost.RootContext, 0.1f, 0.1f, 0.5f, 0.2f));
        float level = 0, peak = 0;
        ADSRStage stage = ADSRStage.Off;
        for (int frame = 1; frame <= 30; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            if (frame == 1)
                adsr = adsr.Set();
            adsr = adsr.Step(out level, out stage);
            peak = Math.Max(peak, level);
        }
        Assert.InRange(peak, 0.99f, 1f);
        Assert.Equal(ADSRStage.Sustain, stage);
        Assert.Equal(0.5f, level, 5);
        adsr = adsr.Reset();
        for (int frame = 1; frame <= 30; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            adsr = adsr.Step(out level, out stage);
        }
        Assert.Equal(ADSRStage.Off, stage);
        Assert.Equal(0f, level);
    }

    [Fact]
    public void AdsrFrameBasedCountsStageFramesAndReportsTheStageTheFrameStartedIn()
    {
        // Here the settings count frames: attack 3 frames to 1, decay 2 frames to the 0.5 sustain
        // (0.75, 0.5), sustain until Reset at frame 6, then release 2 frames (0.25, 0) and Off.
        // Each entry in stages is the stage the frame began in, so frame 2 reads Attack with level
        // 1 and frame 4 reads Decay with level 0.5. Reset comes before Step, so frame 6 is already
        // Release.
        using var appHost = Host.Setup();
        var adsr = _CoreLibBasics_.Animation.FrameBased.ADSR_P.Create(appHost.RootContext);
        adsr = adsr.SetParams(ADSRSettings_R.Create(appHost.RootContext, 3, 2, 0.5f, 2)).Set();
        var levels = new float[9];
        var stages = new ADSRStage[9];
        for (int frame = 0; frame < 9; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            if (frame == 6)
                adsr = adsr.Reset();
            adsr = adsr.Step(out levels[frame], out stages[frame]);
        }
        Assert.Equal(new[] { 1 / 3f, 2 / 3f, 1f, 0.75f, 0.5f, 0.5f, 0.25f, 0f, 0f }, levels);
        Assert.Equal(new[] { ADSRStage.Attack, ADSRStage.Attack, ADSRStage.Attack, ADSRStage.Decay, ADSRStage.Decay, ADSRStage.Sustain, ADSRStage.Release, ADSRStage.Release, ADSRStage.Off }, stages);
    }

    [Fact]
    public void CounterCountsUpDownAndResetsToDefault()
    {
        using var appHost = Host.Setup();
        var counter = Counter_P.Create(appHost.RootContext);
        var values = new int[5];
        for (int frame = 0; frame < 5; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            counter = counter.Update(1, 0);
            // Frames 0 to 2 count up to 3, frame 3 counts down to 2, and frame 4 resets to 0.
            counter = frame < 3 ? counter.Up() : frame == 3 ? counter.Down() : counter.Reset();
            counter = counter.GetValue(out values[frame]);
        }
        Assert.Equal(new[] { 1, 2, 3, 2, 0 }, values);
    }

    [Theory]
    [InlineData(true, 15, false, true)]
    [InlineData(false, 0, true, false)]
    public void CounterClampStopsAtTheBoundAndFlagsIt(bool up, int expected, bool underflow, bool overflow)
    {
        using var appHost = Host.Setup();
        var counter = CounterClamp_P.Create(appHost.RootContext);
        bool u = false, o = false;
        int value = 0;
        for (int frame = 0; frame < 20; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            // Twenty steps of 1 span more than the 0 to 15 range, so from any start after Reset
            // the counter ends pinned at the bound in its direction. The flag for that bound is
            // still set on the last frame, where the step again pushes past it.
            counter = counter.Update(1, 3, 0, 15);
            if (frame == 0)
                counter = counter.Reset();
            counter = (up ? counter.Up() : counter.Down()).GetValue(out value, out u, out o);
        }
        Assert.Equal((expected, underflow, overflow), (value, u, o));
    }

    [Fact]
    public void CounterWrapGoesOnFromTheOtherBound()
    {
        using var appHost = Host.Setup();
        var counter = CounterWrap_P.Create(appHost.RootContext);
        var steps = new[] { true, true, true, true, false };
        var results = steps.Select(up =>
        {
            appHost.FrameClock.Advance(Dt);
            // Both ends of the range 0 to 3 are reachable. The fourth Up passes 3 and comes back
            // at 0 with overflow, and the Down from 0 comes back at 3 with underflow. Frames that
            // stay inside the range raise neither flag.
            counter = counter.Update(1, 0, 0, 3);
            counter = (up ? counter.Up() : counter.Down()).GetValue(out var v, out var u, out var o);
            return (v, u, o);
        }).ToArray();
        Assert.Equal(new[] { (1, false, false), (2, false, false), (3, false, false), (0, false, true), (3, true, false) }, results);
    }

    [Fact]
    public void CounterMirrorBouncesAndTurnsReverse()
    {
        using var appHost = Host.Setup();
        var counter = CounterMirror_P.Create(appHost.RootContext);
        var values = new int[7];
        var reverse = new bool[7];
        for (int frame = 0; frame < 7; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            // Up is called every frame, yet after reaching 3 the counter bounces back down to 0
            // with reverse set, then turns again at 0 and climbs with reverse cleared. Reverse
            // first reads true on the frame after the bound.
            counter = counter.Update(1, 0, 0, 3).Up().GetValue(out values[frame], out _, out _, out reverse[frame]);
        }
        Assert.Equal(new[] { 1, 2, 3, 2, 1, 0, 1 }, values);
        Assert.Equal(new[] { false, false, false, true, true, true, false }, reverse);
    }

    [Fact]
    public void FrameCounterCountsCallsAndResetsToZero()
    {
        using var appHost = Host.Setup();
        var counter = FrameCounter_P.Create(appHost.RootContext);
        for (int frame = 0; frame < 5; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            counter = counter.Count();
        }
        counter.GetValue(out var counted);
        // GetValue is read before Reset, so counted holds the five Count calls and reset holds the
        // 0 that Reset returns to.
        counter.Reset().GetValue(out var reset);
        Assert.Equal((5, 0), (counted, reset));
    }

    [Fact]
    public void IntegratorClampIntegratesFrameTimeClampsAndResets()
    {
        using var appHost = Host.Setup();
        // The clock is advanced once before the first Update, so the first value is one frame's
        // worth: 0.016 seconds times a rate of 1 gives 0.016.
        var integrator = IntegratorClamp_P.Create(appHost.RootContext, appHost.FrameClock);
        appHost.FrameClock.Advance(0.016);
        integrator = integrator.Update(0, 1, -1, 1, 1, 0, false, out var first, out _, out var firstOverflow);
        Assert.Equal((0.016f, false), (first, firstOverflow));
        float value = 0;
        bool overflow = false;
        // A further 100 frames would add 1.6, far past the upper bound 1, so the value is clamped
        // to 1 and overflow is set.
        for (int frame = 0; frame < 100; frame++)
        {
            appHost.FrameClock.Advance(0.016);
            integrator = integrator.Update(0, 1, -1, 1, 1, 0, false, out value, out _, out overflow);
        }
        Assert.Equal((1f, true), (value, overflow));
        appHost.FrameClock.Advance(0.016);
        // The last two arguments reset it: with true, it takes the 0.5 and both flags clear.
        integrator.Update(0, 1, -1, 1, 1, 0.5f, true, out var reset, out var underflow, out overflow);
        Assert.Equal((0.5f, false, false), (reset, underflow, overflow));
    }

    [Fact]
    public void StopwatchOldAddsFrameTimeWhileEnabled()
    {
        using var appHost = Host.Setup();
        // Reset(2f) starts the time at 2. Only frames 0 to 2 are enabled, adding 3 × 0.016 =
        // 0.048, and the two disabled frames add nothing.
        var stopwatch = Stopwatch_Old_P.Create(appHost.RootContext, appHost.FrameClock).Reset(2f);
        for (int frame = 0; frame < 5; frame++)
        {
            appHost.FrameClock.Advance(0.016);
            stopwatch = stopwatch.Step(frame < 3);
        }
        stopwatch.GetValue(out var time);
        Assert.Equal(2.048f, time, 5);
    }

    /// <summary>
    /// Speed 2 at 0.016 a frame moves the playhead 0.032 a frame. Without a loop, 3 frames reach
    /// 0.096; looping 0 to 10 for 400 frames gives 12.8, wrapped to 2.8. A loop whose start 4 lies
    /// past its end 2 holds the playhead at 4.
    /// </summary>
    [Theory]
    [InlineData(false, 0f, 10f, 3, 0.096f)]
    [InlineData(true, 0f, 10f, 400, 2.8f)]
    [InlineData(true, 4f, 2f, 3, 4f)]
    public void PlayheadMovesBySpeedAndLoops(bool loop, float loopStart, float loopEnd, int frames, float expected)
    {
        using var appHost = Host.Setup();
        var playhead = Playhead_P.Create(appHost.RootContext, appHost.FrameClock);
        float position = 0;
        for (int frame = 0; frame < frames; frame++)
        {
            appHost.FrameClock.Advance(0.016);
            playhead = playhead.Step(true, loop, loopStart, loopEnd, 2f, out position);
        }
        Assert.Equal(expected, position, 3);
    }

    [Fact]
    public void PlayheadSeeks()
    {
        using var appHost = Host.Setup();
        var playhead = Playhead_P.Create(appHost.RootContext, appHost.FrameClock);
        appHost.FrameClock.Advance(0.016);
        // Play is off in this Step, so the position shows only where SetTime put it, 5.
        playhead.SetTime(5f, true).Step(false, false, 0, 10, 1, out var position);
        Assert.Equal(5f, position);
        // A zero-length loop pins it to Loop Start like a reversed one, and a valid loop then goes on from there.
        playhead.Step(false, true, 2, 2, 1, out _).Step(false, true, 2, 4, 1, out position);
        Assert.Equal(2f, position);
    }

    [Fact]
    public void LfoMinMaxMapsThePhaseOntoMinMaxAndCountsCycles()
    {
        using var appHost = Host.Setup();
        // A period of 1 with 0.25 seconds a frame moves the phase a quarter each frame, mapped
        // onto 10..20: 12.5, then 15. On frame 2 the true argument keeps it at 15, then it moves
        // to 17.5. Frame 4 completes the cycle and wraps to 10 with onNewCycle set and one cycle
        // counted. Reset returns to the start, 10, with zero cycles.
        var lfo = LFO_MinMax_P.Create(appHost.RootContext, appHost.FrameClock);
        var results = Enumerable.Range(0, 5).Select(frame =>
        {
            appHost.FrameClock.Advance(0.25);
            lfo = lfo.Update(1f, frame == 2).GetValues(10f, 20f, out var phase, out var onNewCycle, out var cycles);
            return (phase, onNewCycle, cycles);
        }).ToArray();
        Assert.Equal(new[] { (12.5f, false, 0), (15f, false, 0), (15f, false, 0), (17.5f, false, 0), (10f, true, 1) }, results);
        lfo.Reset().GetValues(10f, 20f, out var resetPhase, out _, out var resetCycles);
        Assert.Equal((10f, 0), (resetPhase, resetCycles));
    }

    [Fact]
    public void NumericDerivativeSamplesTheForwardDifference()
    {
        using var appHost = Host.Setup();
        var square = new Square();
        var node = NumericDerivative_P<Square, float>.Create(appHost.RootContext);
        // The forward difference (f(x + h) − f(x)) / h of x² at 3 is 6 + h: 6.001 for h = 0.001
        // and 6.5 for h = 0.5. Sample passes the function value through unchanged, 9.
        node = node.Update<FloatOps>(square, 0.001f, out var sampler);
        Assert.Equal(9f, sampler.Sample(3f));
        Assert.Equal(6.001f, sampler.SampleDerivative(3f), 2);
        node = node.Update<FloatOps>(square, 0.001f, out var same);
        node.Update<FloatOps>(square, 0.5f, out var coarse);
        // The same function and step give back the same sampler instance, while the step 0.5 gave
        // the coarser one checked next.
        Assert.Same(sampler, same);
        Assert.Equal(6.5f, coarse.SampleDerivative(3f), 4);
    }

    /// <summary>
    /// The function is x², whose derivative 2x is 6 at 3, the value the forward differences above
    /// approach.
    /// </summary>
    sealed class Square : IFunctionSampler<float, float>
    {
        public float Sample(float x) => x * x;
    }

    /// <summary>
    /// Supplies float subtraction and division as static interface members; it is passed only as
    /// the type argument to Update.
    /// </summary>
    struct FloatOps : _CoreLibBasics_.Math.IAdaptiveOperatorMinus<float>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide_Scale<float>
    {
        public static void OperatorMinus(float a, float b, out float result) => result = a - b;
        public static void OperatorDivide_Scale(float a, float scalar, out float result) => result = a / scalar;
    }
}
