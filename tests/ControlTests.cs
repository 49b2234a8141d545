/*
 * Exercises the control nodes: change and edge detectors, flip-flops, routing, monoflops, timers,
 * throttles, tap tempo and the regions Do, Comment, Send, Try and the global senders. Each process
 * node is made through its own Create and then updated once per frame after the frame clock moves
 * on by Dt. A later frame's outputs depend on the state the earlier Updates left behind. Regions
 * are built with the Region helper, whose body delegate lets a test see how often and with what
 * input the node ran it.
 */
using System;
using System.Collections.Generic;
using _CoreLibBasics_;
using _CoreLibBasics_.Control;
using VL.AppServices.CompilerServices.CustomRegion;
using VL.Core;
using VL.Lib.Collections;
using Xunit;
using AdM = _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM;
using SenderOps = _CoreLibBasics_.Primitive.Sender._Operations_;

// The control nodes as the host runs them: created through their own Create, then one Update per frame after the
// frame clock advanced.
public class ControlTests
{
    /// <summary>
    /// One frame at 60 frames per second. The time-based counts below come from this value: 30
    /// frames make 0.5 s.
    /// </summary>
    const double Dt = 1.0 / 60;

    // A region as the generated code builds it: one int input, an int and a string output; the body's runs are recorded.
    static CustomRegion Region(object input, Func<int, int> body, List<int> runs)
    {
        var region = new CustomRegion();
        // The pins are declared between BeginChanges and EndChanges: one int input at index 0,
        // then an int and a string output.
        region.BeginChanges();
        region.AddInput("x", typeof(int), 0, false);
        region.AddOutput("y", typeof(int), 0, false);
        region.AddOutput("s", typeof(string), 1, false);
        region.SetInputValues(new[] { input });
        region.SetIncomingLinkValues(Array.Empty<object>());
        region.EndChanges();
        // The creator's outputs (-1, "initial") differ from anything the updater produces, so a
        // test can tell whether only creation happened.
        region.PatchCreator = (IReadOnlyList<object> inputs, out object state, out Spread<object> outputs) =>
        {
            state = null;
            outputs = Spread<object>.Create(-1, "initial");
        };
        // Each run appends its int input to runs. It passes the state through unchanged and
        // outputs the body's result followed by "ran".
        region.PatchUpdator = (object state, IReadOnlyList<object> inputs, IReadOnlyList<object> links, out object stateOut, out Spread<object> outputs) =>
        {
            runs.Add((int)inputs[0]);
            stateOut = state;
            outputs = Spread<object>.Create(body((int)inputs[0]), "ran");
        };
        return region;
    }

    [Fact]
    public void ChangeAndEdgeDetection()
    {
        using var appHost = Host.Setup();
        var changed = Changed_P<int>.Create<AdM>(appHost.RootContext, true);
        var togEdge = TogEdge_P.Create(appHost.RootContext);
        var onOpen = OnOpen_P.Create(appHost.RootContext);
        var multi = MultiFlipFlop_P.Create(appHost.RootContext);
        var flipFlop = FlipFlop_P.Create(appHost.RootContext);
        var results = new List<(bool, bool, bool, bool, int)>();
        // Three frames, each giving the value, the toggle and the flag spread. The expected trace:
        // frame one reports a change, a rising edge, open, and index 1 (the first true). Frame two
        // repeats 5 and true, so nothing fires, and the empty spread keeps index 1. Frame three
        // brings 6 and false, which gives a change, a falling edge and index 0.
        var inputs = new[] { (5, true, new[] { false, true, true }), (5, true, new bool[0]), (6, false, new[] { true }) };
        foreach (var (value, toggle, set) in inputs)
        {
            appHost.FrameClock.Advance(Dt);
            changed = changed.Update(value, out var result, out _);
            togEdge = togEdge.Update(toggle, out var up, out var down);
            onOpen = onOpen.Update(false, out var open);
            multi = multi.Update(Spread<bool>.Create(set), out var index);
            results.Add((result, up, down, open, index));
        }
        // OnOpen is fed false on every frame, but it still reports true on the first frame only.
        Assert.Equal(new[] { (true, true, false, true, 1), (false, false, false, false, 1), (true, false, true, false, 0) }, results);

        // Set makes the state true, and a bare GetState keeps it. Reset brings it back to false.
        flipFlop = flipFlop.Set().GetState(out var afterSet);
        flipFlop = flipFlop.GetState(out var kept).Reset().GetState(out var afterReset);
        Assert.Equal((true, true, false), (afterSet, kept, afterReset));
    }

    [Fact]
    public void ChangedOnCreateFalseReportsNoChangeOnTheFirstFrame()
    {
        using var appHost = Host.Setup();
        var changed = Changed_P<string>.Create<AdM>(appHost.RootContext, false);
        // The second Update happens without a frame advance, yet "b" still counts as a change.
        // With the on-create flag false, the first call reports no change while its second output
        // is true.
        changed = changed.Update("a", out var first, out var unchanged);
        changed = changed.Update("b", out var second, out _);
        Assert.Equal((false, true, true), (first, unchanged, second));
    }

    [Fact]
    public void Routing()
    {
        using var appHost = Host.Setup();
        var ltp = LTP_P<int>.Create<AdM>(appHost.RootContext, 0);
        var merge = Merge_P<int>.Create<AdM>(appHost.RootContext);
        var sph = SPH_P<int>.Create(appHost.RootContext, 0);
        var delay = FrameDelay_P<int>.Create(appHost.RootContext, -1);
        var ltpOut = new List<int>();
        var delayOut = new List<int>();
        foreach (var (v1, v2, v3) in new[] { (1, 2, 3), (5, 2, 3), (5, 7, 3), (5, 7, 3) })
        {
            appHost.FrameClock.Advance(Dt);
            // The output takes the input that changed last. Frame one: all three differ from the
            // initial 0 and the result is 3, so the last pin wins a tie. Then 5 (only v1 changed),
            // then 7 (only v2 changed), and 7 is kept while nothing changes.
            ltp = ltp.Update(v1, v2, v3, out var value);
            ltpOut.Add(value);
            // Reading before writing yields the previous frame's value, starting from the -1
            // passed to Create.
            delay = delay.GetValue(out var delayed).SetValue(v1);
            delayOut.Add(delayed);
        }
        Assert.Equal(new[] { 3, 5, 7, 7 }, ltpOut);
        Assert.Equal(new[] { -1, 1, 5, 5 }, delayOut);

        // Before any set, Value gives the create default 0. Sets made in the order 3, 2, 1 leave
        // the last one, 1.
        merge = merge.Value(out var initial).SetValue3(3).SetValue2(2).SetValue(1).Value(out var merged);
        Assert.Equal((0, 1), (initial, merged));

        // 3 is taken with its bool true. 9 is ignored with false, so the held value stays 3.
        sph = sph.SetValue(3, true).SetValue(9, false).GetValue(out var held);
        Assert.Equal(3, held);
    }

    [Fact]
    public void MonoflopsAndTimers()
    {
        using var appHost = Host.Setup();
        var mono = MonoFlop_P.Create(appHost.RootContext, appHost.FrameClock);
        var frameMono = MonoFlop_FrameBased_P.Create(appHost.RootContext);
        var frameMonoV1 = MonoFlop_FrameBased_Version_1_P.Create(appHost.RootContext);
        var timer = TimerFlop_P.Create(appHost.RootContext, appHost.FrameClock);
        var counterFlop = CounterFlop_P<VL.Lib.Animation.FrameClock>.Create(appHost.RootContext, appHost.FrameClock);
        var trigger = Trigger_FrameBased_P.Create(appHost.RootContext);
        int monoFrames = 0, frameFrames = 0, v1Frames = 0;
        var counterFlopBangs = new List<int>();
        var triggerBangs = new List<int>();
        float runningAtHalf = 0;
        bool timerValue = false;
        for (int frame = 1; frame <= 90; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            // Only frame one sets the monoflops. The timer runs on every frame, the counter flop
            // sees a true input on frames 10 to 12, and the trigger is fed constant inputs.
            var set = frame == 1;
            mono = mono.Update(set, 0.5f, true, false, out var monoValue, out _);
            frameMono = frameMono.Update(set, 3, true, false, out var frameValue, out _, out _);
            frameMonoV1 = frameMonoV1.Update(set, 3, true, false, out var v1Value, out _);
            timer = timer.Update(true, false, 1f, out timerValue, out var running);
            counterFlop = counterFlop.Update(frame >= 10 && frame <= 12, 2, 0.2f, out var counted);
            trigger = trigger.Update(true, true, 3, 3, out var bang, out _, out _);
            monoFrames += monoValue ? 1 : 0;
            frameFrames += frameValue ? 1 : 0;
            v1Frames += v1Value ? 1 : 0;
            if (frame == 30) runningAtHalf = running;
            if (counted) counterFlopBangs.Add(frame);
            if (bang && frame < 12) triggerBangs.Add(frame);
        }
        // On until the first frame past Time, plus the frame the delayed time-up needs.
        Assert.Equal(32, monoFrames);
        // A frame-based monoflop with a count of 3 stays on for exactly 3 frames. The older
        // version stays on for 4.
        Assert.Equal(3, frameFrames);
        Assert.Equal(4, v1Frames);
        // Frame 30 is 0.5 s into a 1 s timer.
        Assert.Equal(0.5f, runningAtHalf, 2);
        // 90 frames make 1.5 s, which is past the 1 s timer, so its value is true by the end.
        Assert.True(timerValue);
        // With its input true on frames 10 to 12, the counter flop with count 2 bangs once, on
        // frame 11, the second true frame.
        Assert.Equal(new[] { 11 }, counterFlopBangs);
        // With these inputs the trigger bangs every third frame, starting with frame one. Only
        // frames below 12 are recorded.
        Assert.Equal(new[] { 1, 4, 7, 10 }, triggerBangs);
    }

    [Theory]
    [InlineData(1, new[] { 10, 20 }, 20)]
    [InlineData(3, new[] { 10, 20 }, 20)]
    [InlineData(-1, new[] { 10, 20 }, 20)]
    [InlineData(0, new int[0], 0)]
    public void SwitchWrapsTheIndexAndFallsBackToTheDefault(int index, int[] inputs, int expected)
    {
        // The index wraps modulo the count: 3 mod 2 is 1 and -1 wraps to 1, so both pick 20. An
        // empty spread yields the default 0.
        _CoreLibBasics_.Control._Operations_.Switch<int, AdM>(index, Spread<int>.Create(inputs), out var output);
        Assert.Equal(expected, output);
    }

    [Fact]
    public void Throttles()
    {
        using var appHost = Host.Setup();
        var throttle = Throttle_P<int>.Create<AdM>(appHost.RootContext, appHost.FrameClock);
        var frameThrottle = Throttle_FrameBased_P<int>.Create<AdM>(appHost.RootContext);
        var timed = new List<int>();
        var framed = new List<int>();
        for (int frame = 0; frame < 70; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            // Changes every frame for 30 frames, then quiet, then one more change.
            var value = frame < 30 ? frame : frame < 60 ? 30 : 31;
            // Both throttles pass the first value at once. The 0.25 s one next passes at frame 15,
            // because 15 × 1/60 is 0.25, and the 10-frame one at frame 10.
            throttle = throttle.Update(value, 0.25f, out var result);
            frameThrottle = frameThrottle.Update(value, 10, out var frameResult);
            timed.Add(result);
            framed.Add(frameResult);
        }
        // Values that change in between are dropped until the interval elapses, and then the
        // current value goes through: 15 at frame 15, then 30. After the quiet stretch, the single
        // change to 31 passes at once.
        Assert.Equal(new[] { 0, 0, 15, 15, 30, 31 }, new[] { timed[0], timed[14], timed[15], timed[29], timed[30], timed[60] });
        Assert.Equal(new[] { 0, 0, 10, 10, 20, 31 }, new[] { framed[0], framed[9], framed[10], framed[19], framed[20], framed[60] });
    }

    [Fact]
    public void MetronomeTapTempo()
    {
        using var appHost = Host.Setup();
        var metronome = Metronome_P.Create(appHost.RootContext);
        float period = 0;
        for (int frame = 0; frame <= 60; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            // A tap at frames 0, 30 and 60 gives two intervals of 30 frames, which is 0.5 s, and
            // that is the measured period.
            metronome = metronome.Update(frame % 30 == 0, 1f, out _, out _, out period, out _);
        }
        Assert.Equal(0.5f, period, 2);
    }

    [Fact]
    public void Regions()
    {
        using var appHost = Host.Setup();
        var runs = new List<int>();
        var doRegion = Region(41, x => x + 1, runs);
        var doNode = Do_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        doNode = doNode.Update(doRegion);
        appHost.FrameClock.Advance(Dt);
        doNode = doNode.Update(doRegion);
        Assert.Equal(new object[] { 42, "ran" }, doRegion.OutputValues);
        // Do runs the body on every Update: the input 41 is recorded twice and the outputs are 42
        // and "ran".
        Assert.Equal(new[] { 41, 41 }, runs);

        var commentRuns = new List<int>();
        var commentRegion = Region(1, x => x, commentRuns);
        var comment = Comment_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        comment = comment.Update(commentRegion);
        // The Comment body never runs. Its outputs end up as 0 and an empty string rather than the
        // creator's (-1, "initial").
        Assert.Equal(new object[] { 0, "" }, commentRegion.OutputValues);
        Assert.Empty(commentRuns);

        object received = null;
        var sendRuns = new List<int>();
        // The body reads the scoped store while it runs, which is how the test sees what
        // Send_Local makes visible inside the region.
        var sendRegion = Region(7, x => { VL.Lib.Control.ScopedValueStore.TryGetValue("x", out received); return x; }, sendRuns);
        var send = Send_Local_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        send = send.Update(sendRegion);
        Assert.Equal(7, received);
        // The value 7 is visible under "x" only during the body. Afterwards the lookup fails.
        Assert.False(VL.Lib.Control.ScopedValueStore.TryGetValue("x", out _));
    }

    [Fact]
    public void SendGlobalIsReceivedUnderItsNameOrKey()
    {
        using var appHost = Host.Setup();
        var byName = Send_Global_P.Create(appHost.RootContext);
        var byKey = Send_Global_Key_P.Create(appHost.RootContext);
        var key = new object();
        appHost.FrameClock.Advance(Dt);
        byName = byName.Update(42, "foo", out var active);
        byKey = byKey.Update("bar", key, out var keyActive);
        SenderOps.Receive<object, object>(appHost.RootContext, "foo", false, out var value, out var success);
        SenderOps.Receive<object, object>(appHost.RootContext, key, false, out var keyValue, out var keySuccess);
        Assert.Equal((true, 42, true), (active, value, success));
        Assert.Equal((true, "bar", true), (keyActive, keyValue, keySuccess));

        // Renaming the sender moves its value: "foo" no longer resolves and "other" now holds 43.
        byName = byName.Update(43, "other", out _);
        SenderOps.Receive<object, object>(appHost.RootContext, "foo", false, out _, out var oldStillThere);
        SenderOps.Receive<object, object>(appHost.RootContext, "other", false, out var moved, out _);
        Assert.Equal((false, 43), (oldStillThere, moved));
        byName.Dispose();
        byKey.Dispose();
        // Default nodes send too.
        Send_Global_P.CreateDefault().Update(1, "d", out var defaultActive);
        Send_Global_Key_P.CreateDefault().Update(2, key, out var defaultKeyActive);
        Assert.True(defaultActive && defaultKeyActive);
    }

    [Fact]
    public void TryRunsTheBodyAndCatchesItsException()
    {
        using var appHost = Host.Setup();
        var runs = new List<int>();
        // The body throws for input 2 and otherwise returns ten times its input.
        var region = Region(1, x => x == 2 ? throw new InvalidOperationException("boom") : x * 10, runs);
        var node = Try_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        node = node.Update(region, false, false, false, out var success, out var error, out var message, out var exception);
        // A normal run reports success, no error and an empty message, and the region outputs are
        // 10 and "ran".
        Assert.Equal((true, false, ""), (success, error, message));
        Assert.Equal(new object[] { 10, "ran" }, region.OutputValues);

        region.SetInputValues(new object[] { 2 });
        appHost.FrameClock.Advance(Dt);
        node = node.Update(region, false, false, false, out success, out error, out message, out exception);
        Assert.Equal((false, true, "boom"), (success, error, message));
        // The failed run leaves the region outputs from the last good run in place and exposes the
        // exception object.
        Assert.Equal(new object[] { 10, "ran" }, region.OutputValues);
        Assert.IsType<InvalidOperationException>(exception.Value);
        // With the last bool input set, the caught exception is rethrown out of Update instead of
        // being reported.
        Assert.Throws<InvalidOperationException>(() => node.Update(region, false, false, true, out _, out _, out _, out _));
    }
}
