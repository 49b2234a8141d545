/*
 * Drives the animation nodes frame by frame on a fresh host. The frame clock is advanced, mostly
 * by Dt of 1/60 s, and then Update is called. The outputs are compared with closed-form values
 * worked out in the comments: critically damped and underdamped steps, spring steps, lerps and
 * rates of change. Each Update returns the node to call next, which the tests keep in place of the
 * old one. DelayDefaults and SequencerFloat at the end supply the defaults, comparisons and lerp
 * that the Delay and Sequencer nodes are instantiated with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Lib.Collections;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Animation;
using _VL_Animation_;
using _VL_Animation_.Animation;
using Xunit;

// The animation document's nodes as the host runs them: created through their own Create, the frame
// clock advanced once a frame, then Update.
public class VlanimationTests
{
    /// <summary>
    /// One frame at 60 frames per second, so 30 frames make 0.5 s.
    /// </summary>
    const double Dt = 1.0 / 60;

    // Runs the damper toward 10 and returns its position 0.5 s after the first frame.
    static float DamperAtHalfSecond(AppHost appHost, float cycles)
    {
        // A fresh oscillator on each call, so the two calls below share no motion.
        var oscillator = Oscillator_P.Create(appHost.RootContext, appHost.FrameClock);
        float position = 0;
        // Goto 10 and filter time 1 are passed on every frame; only Cycles differs between the
        // callers.
        for (int frame = 0; frame <= 30; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            oscillator = oscillator.Update(10f, 1f, cycles, false, false, false, out position, out _, out _, out _, out _);
        }
        return position;
    }

    // The oscillator and its damper (Cycles 0).
    [Fact]
    public void OscillatorAndDamperMoveTowardGotoPosition()
    {
        using var appHost = Host.Setup();
        // Damping 2π / Filter Time: p = 10 − 10·(1 + π)·e^(−π) after half the filter time.
        Assert.Equal(10 - 10 * (1 + Math.PI) * Math.Exp(-Math.PI), DamperAtHalfSecond(appHost, 0), 3);
        // One cycle per filter time overshoots: p = 10 − 10·e^(−π)·cos π.
        Assert.Equal(10 + 10 * Math.Exp(-Math.PI), DamperAtHalfSecond(appHost, 1), 3);

        // The damper: Jump snaps to Goto at rest; Cyclic takes the short way around the cycle (0.9 → 1.1, not 0.1).
        foreach (var (cyclic, end) in new[] { (false, 0.1f), (true, 1.1f) })
        {
            var damper = Damper_P.Create(appHost.RootContext, appHost.FrameClock);
            appHost.FrameClock.Advance(Dt);
            // The first update jumps to 0.9 and sits at rest there with velocity 0.
            damper = damper.Update(0.9f, 1f, false, true, false, out var position, out var velocity, out _, out _, out _);
            Assert.Equal((0.9f, 0f), (position, velocity));
            // 600 frames are 10 s, or ten filter times, which is enough to settle to three
            // decimals.
            for (int frame = 0; frame < 600; frame++)
            {
                appHost.FrameClock.Advance(Dt);
                damper = damper.Update(0.1f, 1f, cyclic, false, false, out position, out _, out _, out _, out _);
            }
            Assert.Equal(end, position, 3);
        }

        // Filter Time 0 for a frame (a NaN function), then 1 again: it rests at 1, then moves on toward 5.
        var damped = Damper_P.Create(appHost.RootContext, appHost.FrameClock);
        float at = 0;
        // Filter time 0 on the second frame must leave no NaN in the state, and the third frame
        // carries on from 1.
        foreach (var (goal, filterTime) in new[] { (1f, 1f), (1f, 0f), (1f, 1f), (5f, 1f), (5f, 1f) })
        {
            appHost.FrameClock.Advance(Dt);
            damped = damped.Update(goal, filterTime, false, false, false, out at, out _, out _, out _, out _);
        }
        // The critically damped step p = goal − d·(1 + ωt)·e^(−ωt), evaluated with ω = 2π, d = 4
        // and t = Dt.
        Assert.Equal(5 - 4 * (1 + 2 * Math.PI * Dt) * Math.Exp(-2 * Math.PI * Dt), at, 3);

        // The 2D and 3D nodes run the generic oscillator with the Vector2 and Vector3 operations; after half a second
        // each component is where the float one is: Cycles 1 overshoots to 1 + e^(−π), the dampers reach 1 − (1 + π)·e^(−π).
        var oscillator2 = Oscillator__2D_P.Create(appHost.RootContext, appHost.FrameClock);
        var damper2 = Damper__2D_P.Create(appHost.RootContext, appHost.FrameClock);
        var oscillator3 = Oscillator__3D_P.Create(appHost.RootContext, appHost.FrameClock);
        var damper3 = Damper__3D_P.Create(appHost.RootContext, appHost.FrameClock);
        Vector2 goal2 = new(1, 2), o2 = default, d2 = default;
        Vector3 goal3 = new(1, 2, 3), o3 = default, d3 = default;
        // 31 frames, as in DamperAtHalfSecond, so t is 0.5 s.
        for (int frame = 0; frame <= 30; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            oscillator2 = oscillator2.Update(goal2, 1f, 1f, false, false, false, out o2, out _, out _, out _, out _);
            damper2 = damper2.Update(goal2, 1f, false, false, false, out d2, out _, out _, out _, out _);
            oscillator3 = oscillator3.Update(goal3, 1f, 1f, false, false, false, out o3, out _, out _, out _, out _);
            damper3 = damper3.Update(goal3, 1f, false, false, false, out d3, out _, out _, out _, out _);
        }
        float over = 1 + MathF.Exp(-MathF.PI), under = 1 - (1 + MathF.PI) * MathF.Exp(-MathF.PI);
        // Each component scales like the float case with goal 1, so the expected value is the goal
        // times the float result.
        Assert.All(new[] { (o2 - goal2 * over).Length(), (d2 - goal2 * under).Length(), (o3 - goal3 * over).Length(), (d3 - goal3 * under).Length() },
            e => Assert.InRange(e, 0, 1e-3f));
    }

    // The frame-based spring.
    [Fact]
    public void FastDamperSpringsTowardGotoJumpsAndStaysStableAfterAStall()
    {
        using var appHost = Host.Setup();
        // The fast damper is generic and is instantiated here for float.
        var damper = Damper_Fast_P<float>.Create<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(appHost.RootContext, appHost.FrameClock);
        float position = 0, velocity = 0, first = 0;
        for (int frame = 0; frame < 60; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            // Goto 5 and filter time 1 are passed on each of 60 frames, which make one second.
            damper = damper.Update<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(5f, 1f, out position, out velocity);
            if (frame == 0)
                first = position;
        }
        // c = 12·(1/60) = 0.2, damping 2: the first step moves 5·0.04/1.44.
        Assert.Equal(5f * 0.04f / 1.44f, first, 5);
        // After one filter time the position is close to 5 but not past it.
        Assert.InRange(position, 4.9f, 5f);
        // Jump returns a node whose spring state is read directly, and the spring sits on the goal
        // at rest.
        var spring = damper.Jump().__p_OZc5kACWL6mPqPJzAo3HBm;
        Assert.Equal((5f, 0f), (spring.Position, spring.Velocity));

        // Filter Time 0.5 and a 3 s stall: dt is capped to 1, c = 24, no overshoot.
        var oscillator = Oscillator_Fast_P<float>.Create<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(appHost.RootContext, appHost.FrameClock);
        appHost.FrameClock.Advance(3);
        oscillator = oscillator.Update<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(1f, 0.5f, 2f, out position, out _);
        // 576/625 = (24/25)², about 0.92, which is below the goal of 1.
        Assert.Equal(576f / 625f, position, 5);
    }

    [Fact]
    public void DelayOutputsTheValueInsertedDurationAgo()
    {
        using var appHost = Host.Setup();
        // With DelayDefaults, the output is null before any entry is due.
        var delay = Delay_P<string>.Create<DelayDefaults>(appHost.RootContext, appHost.FrameClock);
        string output;
        int count;
        // The clock is moved to the absolute times 8.5, 8.9 and 9.4, with one insert at each; no
        // entry is a full second old yet.
        foreach (var (time, value) in new[] { (8.5, "a"), (8.9, "b"), (9.4, "c") })
        {
            appHost.FrameClock.Advance(time - appHost.FrameClock.Time.Seconds);
            delay = delay.Update(value, true, 1f, null, false, out output, out count);
            Assert.Null(output);
        }
        // At 10.0, a is 1.5 s old, b 1.1 s and c 0.6 s. The output is b, the newest entry at least
        // 1 s old, and only c remains.
        appHost.FrameClock.Advance(0.6);
        delay = delay.Update("x", false, 1f, null, false, out output, out count);
        Assert.Equal(("b", 1), (output, count));
        // At 10.5, c is 1.1 s old and is output, which leaves no entries.
        appHost.FrameClock.Advance(0.5);
        delay = delay.Update("x", false, 1f, null, false, out output, out count);
        Assert.Equal(("c", 0), (output, count));
        // An entry exactly Duration old is output, not lost.
        appHost.FrameClock.Advance(Dt);
        delay = delay.Update("d", true, 1f, null, false, out output, out count);
        // At this point d is exactly 1 s old.
        appHost.FrameClock.Advance(1);
        delay = delay.Update("x", false, 1f, null, false, out output, out count);
        Assert.Equal("d", output);
    }

    // Recording keyframes (Track) and playing them (Sequencer).
    [Fact]
    public void TrackRecordsKeyframesAndSequencerPlaysThem()
    {
        using var appHost = Host.Setup();
        var track = Track_P<float>.Create(appHost.RootContext, appHost.FrameClock);
        // Recording starts at 12.5 s on the clock, and keyframe times are measured from that first
        // record.
        appHost.FrameClock.Advance(12.5);
        track = track.Update<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(3f, false, true, false, default, out _, out _);
        appHost.FrameClock.Advance(0.1);
        track = track.Update<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(4f, false, true, false, default, out var recorded, out var recordedDuration);
        // The expected time of the second key is written as a float subtraction rather than as
        // 0.1f.
        Assert.Equal(new[] { (0f, 3f), (12.6f - 12.5f, 4f) }, recorded.Select(k => (k.Key, k.Value)));
        Assert.Equal(12.6f - 12.5f, recordedDuration);

        var sequencer = Sequencer_P<float>.Create(appHost.RootContext);
        var keys = Spread<KeyValuePair<float, float>>.Create(new KeyValuePair<float, float>(0, 0), new KeyValuePair<float, float>(1, 10));
        appHost.FrameClock.Advance(Dt);
        // Keys 0→0 and 1→10 read at position 0.25 lerp to 2.5. The duration is the time of the
        // last key, 1.
        sequencer = sequencer.Update<SequencerFloat>(0f, keys, true, false, 1f, true, 0.25f, false, false, out var value, out var keyframes, out var duration, out var position);
        Assert.Equal((2.5f, 2, 1f, 0.25f), (value, keyframes.Count, duration, position));
    }

    [Fact]
    public void WandererStepsSpeedLongAndResetsIntoTheRange()
    {
        using var appHost = Host.Setup();
        // Starts at (0.5, 0, 0). The range is centre 0 and width 2, so −1..1 on each axis with
        // Mirror.
        var wanderer = _VL_Animation_.Animation.FrameBased.Wanderer__3D_P.Create(appHost.RootContext, new Vector3(0.5f, 0, 0), appHost.FrameClock);
        var previous = new Vector3(0.5f, 0, 0);
        // Smoothing 0 on frame 5 leaves no NaN behind.
        for (int frame = 0; frame < 10; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            wanderer = wanderer.Update(Vector3.Zero, new Vector3(2), VL.Lib.Mathematics.RangeMapping.Mirror, Vector3.UnitX, 0f, new Vector3(0.5f), 0.01f, frame == 5 ? 0f : 1f, false, true, out var position);
            // Each frame's step has length 0.01, the speed input, to four decimals.
            Assert.Equal(0.01f, (position - previous).Length(), 4);
            previous = position;
        }
        // Reset moves to Start clamped into Center ± Width / 2.
        var outside = _VL_Animation_.Animation.FrameBased.Wanderer__3D_P.Create(appHost.RootContext, new Vector3(5, 0, 0), appHost.FrameClock);
        // The reset flag is set. The returned node is not kept, because only the position is
        // checked.
        outside.Update(Vector3.Zero, new Vector3(2), VL.Lib.Mathematics.RangeMapping.Mirror, Vector3.UnitX, 0f, new Vector3(0.5f), 0.01f, 1f, true, true, out var reset);
        Assert.Equal(new Vector3(1, 0, 0), reset);
    }

    [Fact]
    public void BezierSegmentsLerpPointByPoint()
    {
        using var appHost = Host.Setup();
        _VL_Bezier_Cubic_.__AdaptiveImplementations__Ve9QvEWam1QMhGjejnDn64.CreateDefault(out _VL_Bezier_Cubic_.Math.BezierSegment_R<Vector3> zero);
        // Join builds a new segment, and zero itself stays all zero, as the last assert checks.
        var target = zero.Join(new Vector3(4, 8, 0), new Vector3(8, 0, 0), new Vector3(0, 4, 0), new Vector3(4, 4, 4));
        // A quarter of the way from all-zero points is a quarter of each target point: (4, 8, 0)
        // gives (1, 2, 0) and (4, 4, 4) gives (1, 1, 1).
        _VL_Bezier_Cubic_.__AdaptiveImplementations__Ve9QvEWam1QMhGjejnDn64.Lerp(zero, target, 0.25f, out var quarter);
        quarter.Split(out var p0, out var p1, out var p2, out var p3);
        Assert.Equal(new[] { new Vector3(1, 2, 0), new Vector3(2, 0, 0), new Vector3(0, 1, 0), new Vector3(1) }, new[] { p0, p1, p2, p3 });
        Assert.Equal(Vector3.Zero, zero.P3);
    }

    [Fact]
    public void RandomValuesFollowTheSeedWithinTheirRange()
    {
        using var appHost = Host.Setup();
        _VL_Random_.__AdaptiveNodeLookup__UNEp0IfLnzzQSREnB6DIOD.CreateDefault(out var generator);
        var range = new Optional<VL.Lib.Mathematics.Range<Vector3>>(new VL.Lib.Mathematics.Range<Vector3>(new Vector3(-1), new Vector3(1, 2, 3)));
        // Two generators with the same seed 7 must give the same vectors.
        var (a, b) = (new Random(7), new Random(7));
        var units = new System.Collections.Generic.HashSet<int>();
        var tops = new System.Collections.Generic.HashSet<long>();
        for (int i = 0; i < 50; i++)
        {
            _VL_Random_.__AdaptiveNodeLookup__UNEp0IfLnzzQSREnB6DIOD.NextValue(a, range, out Vector3 v);
            _VL_Random_.__AdaptiveNodeLookup__UNEp0IfLnzzQSREnB6DIOD.NextValue(b, range, out Vector3 w);
            Assert.Equal(v, w);
            // Each component must lie within its own bounds, ends included: −1..1, −1..2 and
            // −1..3.
            Assert.True(v.X is >= -1 and <= 1 && v.Y is >= -1 and <= 2 && v.Z is >= -1 and <= 3);
            // Without a range the unit range 0..1 is used; both ends come up for whole numbers.
            _VL_Random_.__AdaptiveNodeLookup__UNEp0IfLnzzQSREnB6DIOD.NextValue(generator.Random, default(Optional<VL.Lib.Mathematics.Range<int>>), out int unit);
            units.Add(unit);
            // A range up to the largest integer draws both ends too.
            _VL_Random_.__AdaptiveNodeLookup__UNEp0IfLnzzQSREnB6DIOD.NextValue(generator.Random, new Optional<VL.Lib.Mathematics.Range<int>>(new VL.Lib.Mathematics.Range<int>(int.MaxValue - 1, int.MaxValue)), out int top);
            _VL_Random_.__AdaptiveNodeLookup__UNEp0IfLnzzQSREnB6DIOD.NextValue(generator.Random, new Optional<VL.Lib.Mathematics.Range<long>>(new VL.Lib.Mathematics.Range<long>(long.MaxValue - 1, long.MaxValue)), out long longTop);
            tops.Add(top);
            tops.Add(longTop);
        }
        Assert.Equal(new[] { 0, 1 }, units.OrderBy(u => u));
        // The int and long draws share one set of longs, so all four ends must appear in it.
        Assert.Equal(new[] { int.MaxValue - 1, int.MaxValue, long.MaxValue - 1, long.MaxValue }, tops.OrderBy(t => t));
    }

    /// <summary>
    /// Builds rows of control points, with the outer Spread indexed by y.
    /// </summary>
    static Spread<Spread<float>> Grid(params float[][] rows) => Spread<Spread<float>>.Create(rows.Select(r => Spread<float>.Create(r)).ToArray());

    [Fact]
    public void BSplineSurfaceSamplesTheControlPointGrid()
    {
        using var appHost = Host.Setup();
        var surface = _VallaTix_.Math.Surfaces.BSplineSurface_P<float>.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // Degree 1 on 2 × 2 control points, laid out [y][x]: bilinear.
        surface = surface.Update<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(new Int2(2, 2), new Int2(3, 3), new Int2(1, 1), Grid(new[] { 0f, 1f }, new[] { 2f, 3f }), out var bilinear);
        // Three samples per axis, at 0, 0.5 and 1. The rows y = 0, 0.5 and 1 interpolate 0..1,
        // 1..2 and 2..3.
        Assert.Equal(new[] { 0f, 0.5f, 1f, 1f, 1.5f, 2f, 2f, 2.5f, 3f }, bilinear.SelectMany(row => row));
        // Cubic on 4 × 4 equal control points: the weights sum to 1, so every sample is that value.
        var sevens = Grid(Enumerable.Repeat(Enumerable.Repeat(7f, 4).ToArray(), 4).ToArray());
        surface = surface.Update<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(new Int2(4, 4), new Int2(5, 3), new Int2(3, 3), sevens, out var flat);
        // A resolution of (5, 3) gives 3 rows of 5 samples, so the first component counts along x.
        Assert.Equal(3, flat.Count);
        Assert.All(flat, row => { Assert.Equal(5, row.Count); Assert.All(row, v => Assert.Equal(7f, v, 5)); });
    }

    [Fact]
    public void DeNiroMovesWithinAccelerationAndMaxVelocityAndArrivesAtRest()
    {
        using var appHost = Host.Setup();
        var deNiro = DeNiro_P.Create(appHost.RootContext, appHost.FrameClock);
        float position = 0, velocity = 0, maxVelocity = 0;
        for (int frame = 1; frame <= 180; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            // On every frame, the reported acceleration stays within ±1 up to a small tolerance
            // for rounding.
            deNiro = deNiro.Update(VL.Lib.Animation.TMUpdateFilterGraph.OnAnyConditionsChanged, 1f, true, 0f, 0f, false, false, VL.Lib.Animation.TMDeNiroInputSelect.nisInput, 0, 1, false, 0, 1, false, out position, out velocity, out var acceleration);
            Assert.InRange(acceleration, -1.0001f, 1.0001f);
            maxVelocity = Math.Max(maxVelocity, velocity);
            // At 1 s, after accelerating at 1 from rest, the position is ½·1·1² = 0.5.
            if (frame == 60)
                Assert.Equal(0.5f, position, 1);
        }
        // Accelerating at 1 to the middle and braking at 1: a top speed of 1 after 1 s, at rest on the goal after 2 s.
        Assert.InRange(maxVelocity, 0.95f, 1f);
        Assert.Equal((1f, 0f), (position, velocity));
        // The fourth input is set to 3 and the final flag is set, and the position becomes 3 on
        // this same call.
        deNiro.Update(VL.Lib.Animation.TMUpdateFilterGraph.OnAnyConditionsChanged, 1f, true, 3f, 0f, false, false, VL.Lib.Animation.TMDeNiroInputSelect.nisInput, 0, 1, false, 0, 1, true, out position, out _, out _);
        Assert.Equal(3f, position);
    }

    // Velocities of a steady motion (1 → 2 → 4 in frames of 1/60 s); none when the direction changes or a frame
    // takes 0.1 s or longer.
    [Fact]
    public void SimpleTrackGivesVelocitiesOfSteadyMotion()
    {
        using var appHost = Host.Setup();
        // A steady 1 → 2 → 4 gives (4 − 2)·60 = 120. 1 → 2 → 1 changes direction and gives 0.
        // Frames of 0.1 s give 0.
        foreach (var (dt, previous, current, velocity) in new[] { (1f / 60, 2f, 4f, 120f), (1f / 60, 2f, 1f, 0f), (0.1f, 2f, 4f, 0f) })
        {
            var track = SimpleTrack_C<float>.Create<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(appHost.RootContext, appHost.RootContext, appHost.FrameClock, 0f);
            foreach (var value in new[] { 1f, previous, current })
            {
                appHost.FrameClock.Advance(dt);
                track = track.Update(value, out _);
            }
            ((ITrack_I)track).GetVelocities(out var velocities);
            Assert.Equal(velocity, Assert.Single(velocities), 2);
        }

        // A Vector2 gives one velocity per component.
        var track2 = SimpleTrack_C<Vector2>.Create<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(appHost.RootContext, appHost.RootContext, appHost.FrameClock, Vector2.Zero);
        foreach (var value in new[] { new Vector2(1, 4), new Vector2(2, 2), new Vector2(4, 0) })
        {
            appHost.FrameClock.Advance(Dt);
            track2 = track2.Update(value, out _);
        }
        ((ITrack_I)track2).GetVelocities(out var velocities2);
        // x goes 1, 2, 4 and gives 120. y goes 4, 2, 0, a steady −2 per frame, and gives −120.
        Assert.Equal(new[] { 120f, -120f }, velocities2.Select(v => MathF.Round(v)));
    }

    // An S-curve over the filter time, halfway at half the time; Jump (at frame 6) restarts the filter at the goto
    // position.
    [Fact]
    public void BezierFilterMovesToGotoWithinFilterTime()
    {
        using var appHost = Host.Setup();
        // Without Jump the position is 5 at frame 31. With Jump at frame 6 it is already at the
        // goal of 10 by then.
        foreach (var (jump, halfway) in new[] { (false, 5f), (true, 10f) })
        {
            var filter = BezierFilter_P<float>.Create<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(appHost.RootContext);
            float position = 0, previous = 0;
            for (int frame = 0; frame <= 61; frame++)
            {
                appHost.FrameClock.Advance(Dt);
                // Goto is 0 for frames 0 and 1 and 10 from frame 2 on, with a filter time of 1 s.
                filter = filter.Update<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(frame < 2 ? 0f : 10f, 1f, appHost.FrameClock, 0.5f, 1f / 3, jump && frame == 6, out position);
                // The position never decreases.
                Assert.True(position >= previous);
                previous = position;
                if (frame == 31)
                    Assert.Equal(halfway, position, 2);
            }
            // After 61 frames the position has reached exactly 10.
            Assert.Equal(10f, position);
        }

        // A Vector2 moves the same way on each component.
        var filter2 = BezierFilter_P<Vector2>.Create<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(appHost.RootContext);
        var position2 = Vector2.Zero;
        for (int frame = 0; frame <= 61; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            filter2 = filter2.Update<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(frame < 2 ? Vector2.Zero : new Vector2(10, -10), 1f, appHost.FrameClock, 0.5f, 1f / 3, false, out position2);
            if (frame == 31)
                Assert.Equal(0f, (new Vector2(5, -5) - position2).Length(), 2);
        }
        Assert.Equal(new Vector2(10, -10), position2);
    }
}

/// <summary>
/// Defaults for the Delay node: a null string, so Output is null until an entry is due, and 0 for
/// doubles.
/// </summary>
public struct DelayDefaults : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<string>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<double>
{
    public static void CreateDefault(out string Output_Out) => Output_Out = null;
    public static void CreateDefault(out double Output_Out) => Output_Out = 0;
}

/// <summary>
/// Float operations for the Sequencer node: a default of 0, with the comparisons and lerp forwarded
/// to the Float32 operations.
/// </summary>
public struct SequencerFloat : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<float>, _CoreLibBasics_.Math.IAdaptiveLerp<float>,
    _CoreLibBasics_.Math.IAdaptiveOperatorLessThan<float>, _CoreLibBasics_.Math.IAdaptiveOperatorLess<float>, _CoreLibBasics_.Math.IAdaptiveOperatorGreaterThan<float>
{
    public static void CreateDefault(out float Output_Out) => Output_Out = 0;
    public static void OperatorGreater(float a, float b, out bool r) => _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(a, b, out r);
    public static void OperatorGreaterThan(float a, float b, out bool r) => _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreaterThan(a, b, out r);
    public static void OperatorLess(float a, float b, out bool r) => _CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(a, b, out r);
    public static void OperatorLessThan(float a, float b, out bool r) => _CoreLibBasics_.Primitive.Float32._Operations_.OperatorLessThan(a, b, out r);
    public static void Lerp(float a, float b, float s, out float r) => _CoreLibBasics_.Primitive.Float32._Operations_.Lerp(a, b, s, out r);
}
