/*
 * Checks the Reactive nodes. Each node is built through its Create on a fresh host and updated on
 * a frame, with subjects, observables or channels as inputs. The test then subscribes to the
 * outputs, pushes values and compares what arrives. Frame advances the clock and pumps queued
 * main-thread work, which is where the main-thread nodes deliver. Collect records values under a
 * lock because some operators deliver on pool threads, and Snapshot reads under the same lock.
 * Time-based results use a HistoricalScheduler where possible and WaitUntil polling otherwise, and
 * every test disposes its subscriptions at its end.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using _VL_Reactive_.Reactive;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using Xunit;

// One test per Reactive job: the host set up as the start sets it up, each node made through its own
// Create, updated on frames (frame clock advanced, main-loop work pumped), its Result subscribed.
public class ReactiveJobTests
{
    /// <summary>
    /// Moves the clock on by one frame and then pumps queued main-thread work.
    /// ThreadsAndSubscription shows the main-thread nodes delivering at this pump.
    /// </summary>
    static void Frame(AppHost appHost)
    {
        appHost.FrameClock.Advance(Host.FrameSeconds);
        FrameSynchronizationContext.Pump(appHost);
    }

    static List<T> Collect<T>(IObservable<T> o, List<IDisposable> subscriptions)
    {
        var list = new List<T>();
        // The subscription goes into the shared list so the test can dispose it later. The lock
        // guards appends that come from pool threads while the test is reading.
        subscriptions.Add(o.Subscribe(v => { lock (list) list.Add(v); }));
        return list;
    }

    /// <summary>
    /// Copies under the same lock as Collect, so a reader never sees a list that is in the middle
    /// of an append.
    /// </summary>
    static T[] Snapshot<T>(List<T> list) { lock (list) return list.ToArray(); }

    /// <summary>
    /// Polls about once a millisecond and fails the test after 5 seconds pass without the condition
    /// holding.
    /// </summary>
    static void WaitUntil(Func<bool> condition)
    {
        var watch = System.Diagnostics.Stopwatch.StartNew();
        while (!condition())
        {
            Assert.True(watch.ElapsedMilliseconds < 5000, "timed out");
            Thread.Sleep(1);
        }
    }

    // Where, Select, Select (Many), OfType, DistinctUntilChanged, Skip, Take, Scan; Result stays the same
    // observable on a frame with unchanged inputs.
    [Fact]
    public void FilterAndMap()
    {
        using var appHost = Host.Setup();
        var ctx = appHost.RootContext;
        var where = Where_P<IObservable<int>, int>.Create<Ad>(ctx);
        var select = Select_P<IObservable<int>, int, string>.Create<Ad>(ctx);
        var many = Select_Many_P<IObservable<int>, int, int>.Create<Ad>(ctx);
        var ofType = OfType_P<IObservable<object>, string>.Create<Ad>(ctx);
        var distinct = DistinctUntilChanged_P<int, IObservable<int>>.Create<Ad>(ctx);
        var skip = Skip_P<IObservable<int>, int>.Create<Ad>(ctx);
        var take = Take_P<IObservable<int>, int>.Create<Ad>(ctx);
        var scan = Scan_P<IObservable<int>, int, int>.Create<Ad>(ctx);
        var source = new Subject<int>();
        var objects = new Subject<object>();
        var results = new List<object[]>();
        // Runs two frames with identical inputs and keeps the node outputs from both, so they can
        // be compared by reference.
        for (int frame = 0; frame < 2; frame++)
        {
            Frame(appHost);
            where = where.Update<Ad>(source, x => x % 2 == 0, out var w, out _);
            select = select.Update<Ad>(source, (x, i) => $"{i}:{x}", out var s, out _);
            // Each value x becomes x·10 and x·10 + 1. These are emitted synchronously on the
            // immediate scheduler, so the inner values stay in input order.
            many = many.Update<Ad>(source, (x, i) => Observable.Range(x * 10, 2, ImmediateScheduler.Instance), out var m, out _);
            ofType = ofType.Update<Ad>(objects, out var o, out _);
            distinct = distinct.Update<Ad>(source, out var d);
            skip = skip.Update<Ad>(source, 3, out var sk, out _);
            take = take.Update<Ad>(source, 2, out var tk, out _);
            scan = scan.Update<Ad>(source, 0, (acc, x) => acc + x, out var sc);
            results.Add(new object[] { w, s, m, o, d, sk, tk, sc });
        }
        // Unchanged inputs on the second frame must give the very same observables, not rebuilt
        // ones.
        Assert.All(results[0], (r, i) => Assert.Same(r, results[1][i]));

        var subs = new List<IDisposable>();
        var r = results[1];
        var w1 = Collect((IObservable<int>)r[0], subs); var s1 = Collect((IObservable<string>)r[1], subs);
        var m1 = Collect((IObservable<int>)r[2], subs); var o1 = Collect((IObservable<string>)r[3], subs);
        var d1 = Collect((IObservable<int>)r[4], subs); var sk1 = Collect((IObservable<int>)r[5], subs);
        var tk1 = Collect((IObservable<int>)r[6], subs); var sc1 = Collect((IObservable<int>)r[7], subs);
        // Values pushed are 1, 2, 2, 3. Where keeps the two 2s, DistinctUntilChanged drops the
        // repeated 2, Skip 3 leaves only 3, Take 2 keeps 1 and 2, and Scan sums them to 1, 3, 5,
        // 8.
        foreach (var x in new[] { 1, 2, 2, 3 })
            source.OnNext(x);
        // Only the two strings pass OfType<string>; the int and the double are dropped.
        foreach (var x in new object[] { 1, "a", 2.0, "b" })
            objects.OnNext(x);

        Assert.Equal(new[] { 2, 2 }, w1);
        // Select's second argument is the zero-based index of each value.
        Assert.Equal(new[] { "0:1", "1:2", "2:2", "3:3" }, s1);
        Assert.Equal(new[] { 10, 11, 20, 21, 20, 21, 30, 31 }, m1);
        Assert.Equal(new[] { "a", "b" }, o1);
        Assert.Equal(new[] { 1, 2, 3 }, d1);
        Assert.Equal(new[] { 3 }, sk1);
        Assert.Equal(new[] { 1, 2 }, tk1);
        Assert.Equal(new[] { 1, 3, 5, 8 }, sc1);
        subs.ForEach(x => x.Dispose());
    }

    // Delay, Delay (Selector), DelaySubscription, Throttle, with short real due times.
    [Fact]
    public void TimeBased()
    {
        using var appHost = Host.Setup();
        var ctx = appHost.RootContext;
        var delay = Delay_P<IObservable<int>, int>.Create<Ad>(ctx);
        var delaySelector = Delay_Selector_P<IObservable<int>, int, long>.Create<Ad>(ctx);
        var delaySubscription = DelaySubscription_P<IObservable<int>, int>.Create<Ad>(ctx);
        var throttle = Throttle_P<IObservable<int>, int>.Create<Ad>(ctx);
        var source = new Subject<int>();
        Frame(appHost);
        // A real 80 ms delay, so its values arrive later and are read through Snapshot.
        delay = delay.Update<Ad>(source, TimeSpan.FromMilliseconds(80), out var delayed, out _);
        var virtualTime = new HistoricalScheduler();
        // Each value x is held until a virtual timer of x seconds fires, so the length of the
        // delay decides the output order: 1, 2, 3.
        delaySelector = delaySelector.Update<Ad>(source, x => Observable.Timer(TimeSpan.FromSeconds(x), virtualTime), out var selected, out _);
        delaySubscription = delaySubscription.Update<Ad>(source, TimeSpan.FromMilliseconds(50), out var late, out _);
        throttle = throttle.Update<Ad>(source, TimeSpan.FromMilliseconds(80), out var throttled, out _);
        var subs = new List<IDisposable>();
        var d = Collect(delayed, subs); var s = Collect(selected, subs); var l = Collect(late, subs); var t = Collect(throttled, subs);

        // Three values sent back to back. Delay keeps all three in order. Throttle emits only 2,
        // the last value before 80 ms of quiet.
        source.OnNext(3); source.OnNext(1); source.OnNext(2);
        // The real-time delay delivers nothing synchronously.
        Assert.Empty(Snapshot(d));
        // Five virtual seconds are enough for every selector timer of 1 to 3 seconds to fire.
        virtualTime.AdvanceBy(TimeSpan.FromSeconds(5));
        WaitUntil(() => Snapshot(d).Length == 3 && Snapshot(s).Length == 3 && Snapshot(t).Length == 1);
        Assert.Equal(new[] { 3, 1, 2 }, Snapshot(d));
        Assert.Equal(new[] { 1, 2, 3 }, Snapshot(s));
        Assert.Equal(new[] { 2 }, Snapshot(t));
        // The subscription came 50 ms late: what was sent before is lost, what is sent after arrives.
        Assert.Empty(Snapshot(l));
        // The delayed subscribe runs on a pool thread, which may come late: send until it is there.
        WaitUntil(() => { source.OnNext(4); return Snapshot(l).Length > 0; });
        Assert.Equal(4, Snapshot(l)[0]);
        // The 4s sent while waiting form a later burst, so Throttle emits a second value once they
        // stop.
        WaitUntil(() => Snapshot(t).Length == 2);
        subs.ForEach(x => x.Dispose());
    }

    // Interval, Interval (Scheduler), Timer, Timer (Scheduler), Start, Start (Scheduler).
    [Fact]
    public void Sources()
    {
        using var appHost = Host.Setup();
        var ctx = appHost.RootContext;
        var interval = Interval_P.Create(ctx);
        var intervalScheduler = Interval_Scheduler_P.Create(ctx);
        var timer = Timer_P.Create(ctx);
        var timerScheduler = Timer_Scheduler_P.Create(ctx);
        var start = Start_P<int>.Create(ctx);
        var startScheduler = Start_Scheduler_P<int>.Create(ctx);
        var scheduler = new HistoricalScheduler();
        int calls = 0;
        Frame(appHost);
        // Real 5 ms ticks, counted from 0.
        interval = interval.Update(TimeSpan.FromMilliseconds(5), out var ticks, out _);
        // A virtual period of 1 s: after 2 virtual seconds it has ticked at 1 s and 2 s, with the
        // values 0 and 1.
        intervalScheduler = intervalScheduler.Update(TimeSpan.FromSeconds(1), scheduler, out var virtualTicks, out _);
        timer = timer.Update(TimeSpan.FromMilliseconds(5), TimeSpan.FromMilliseconds(5), out var timerTicks, out _);
        // Due at 1 s and then every 0.5 s, it ticks at 1, 1.5 and 2 virtual seconds, giving 0, 1,
        // 2.
        timerScheduler = timerScheduler.Update(TimeSpan.FromSeconds(1), TimeSpan.FromSeconds(0.5), scheduler, out var virtualTimer, out _);
        // The first call returns 1·42. The shared counter shows how many times the function ran.
        start = start.Update<Ad>(() => Interlocked.Increment(ref calls) * 42, true, out var started);
        // The scheduled Start runs only when the virtual scheduler is advanced, and then gives 7.
        startScheduler = startScheduler.Update<IScheduler, Ad>(() => 7, true, scheduler, out var startedOnScheduler);
        var subs = new List<IDisposable>();
        var i = Collect(ticks, subs); var vi = Collect(virtualTicks, subs); var t = Collect(timerTicks, subs);
        var vt = Collect(virtualTimer, subs); var st = Collect(started, subs); var vs = Collect(startedOnScheduler, subs);

        scheduler.AdvanceBy(TimeSpan.FromSeconds(2));
        Assert.Equal(new long[] { 0, 1 }, vi);
        Assert.Equal(new long[] { 0, 1, 2 }, vt);
        Assert.Equal(new[] { 7 }, vs);
        // The real-time sources deliver on other threads, so the test polls until enough values
        // have arrived and checks only the first three ticks.
        WaitUntil(() => Snapshot(i).Length >= 3 && Snapshot(t).Length >= 3 && Snapshot(st).Length == 1);
        Assert.Equal(new long[] { 0, 1, 2 }, Snapshot(i)[..3]);
        Assert.Equal(new long[] { 0, 1, 2 }, Snapshot(t)[..3]);
        Assert.Equal(new[] { 42 }, Snapshot(st));

        // Run off: the function is not called again.
        Frame(appHost);
        start.Update<Ad>(() => Interlocked.Increment(ref calls) * 42, false, out _);
        Assert.Equal(1, calls);
        subs.ForEach(x => x.Dispose());
    }

    // Merge, Merge (Many), Merge (Spectral), CombineLatest, Switch, Switch (Condition).
    [Fact]
    public void Combine()
    {
        using var appHost = Host.Setup();
        var ctx = appHost.RootContext;
        var merge = Merge_P<IObservable<int>, int, IObservable<int>>.Create<Ad>(ctx);
        var mergeMany = Merge_Many_P<IObservable<IObservable<int>>, int>.Create<Ad>(ctx);
        var spectral = Merge_Spectral_P<int, Spread<IObservable<int>>>.Create<AdSpread>(ctx);
        var combine = CombineLatest_P<IObservable<int>, int, IObservable<string>, string, string>.Create<Ad>(ctx);
        var @switch = Switch_P<IObservable<IObservable<int>>, int>.Create(ctx);
        var switchCondition = Switch_Condition_P<IObservable<int>, int>.Create<Ad>(ctx);
        var a = new Subject<int>();
        var b = new Subject<int>();
        var text = new Subject<string>();
        var streams = new Subject<IObservable<int>>();
        Frame(appHost);
        merge = merge.Update<Ad>(a, b, out var merged, out _);
        mergeMany = mergeMany.Update<Ad>(streams, out var mergedMany, out _);
        spectral = spectral.Update<Ad>(Spread<IObservable<int>>.Create(a, b), out var mergedSpectral, out _);
        combine = combine.Update<Ad>(a, text, (x, y) => x + y, out var combined);
        @switch = @switch.Update(streams, out var switched);
        // With the condition false, the node passes its first source, a, through.
        switchCondition = switchCondition.Update(false, a, b, out var chosen, out _);
        var subs = new List<IDisposable>();
        var m = Collect(merged, subs); var mm = Collect(mergedMany, subs); var ms = Collect(mergedSpectral, subs);
        var c = Collect(combined, subs); var sw = Collect(switched, subs); var sc = Collect(chosen, subs);

        // The order matters. streams switches to a before a sends 1, and to b before a sends 2.
        // text gets its first value only after a is at 2.
        streams.OnNext(a); a.OnNext(1); streams.OnNext(b); a.OnNext(2); b.OnNext(3); text.OnNext("x"); a.OnNext(4);
        Assert.Equal(new[] { 1, 2, 3, 4 }, m);
        Assert.Equal(new[] { 1, 2, 3, 4 }, mm);
        Assert.Equal(new[] { 1, 2, 3, 4 }, ms);
        // CombineLatest waits until both sides have a value. "x" meets a's latest value 2, then
        // a's 4 gives "4x". a's 1 is lost because text had no value yet.
        Assert.Equal(new[] { "2x", "4x" }, c);
        // Switch follows only the latest inner stream. It passes 1 from a. Once b is current, a's
        // 2 and 4 are ignored and b's 3 passes.
        Assert.Equal(new[] { 1, 3 }, sw);
        // The chosen source a alone gives 1, 2, 4.
        Assert.Equal(new[] { 1, 2, 4 }, sc);

        Frame(appHost);
        // Setting the condition to true selects b, and the last output reports the change.
        switchCondition = switchCondition.Update(true, a, b, out var chosenNow, out var changed);
        var sc2 = Collect(chosenNow, subs);
        a.OnNext(5); b.OnNext(6);
        Assert.True(changed);
        // Only b's 6 reaches a subscriber of the new output; a's 5 is ignored.
        Assert.Equal(new[] { 6 }, sc2);
        subs.ForEach(x => x.Dispose());
    }

    // Retry, BackoffAndRetry, OnErrorResumeNext, OnException, Repeat, HoldLatestError.
    [Fact]
    public void Errors()
    {
        using var appHost = Host.Setup();
        var ctx = appHost.RootContext;
        var retry = Retry_P<IObservable<int>, int>.Create<Ad>(ctx);
        var backoff = BackoffAndRetry_P<IObservable<int>, int>.Create<Ad>(ctx);
        var resume = OnErrorResumeNext_P<IObservable<int>, int>.Create<Ad>(ctx);
        var onException = OnException_P<IObservable<int>, int>.Create<Ad>(ctx);
        var repeat = Repeat_P<int, IObservable<int>>.Create<Ad>(ctx);
        var hold = HoldLatestError_P<int>.Create<Ad>(ctx, null);
        var failing = Observable.Throw<int>(new InvalidOperationException("boom"));
        // Each call makes its own counter, so every returned sequence throws on its first
        // subscription and returns 5 on later ones.
        static IObservable<int> FailsOnce() { var n = 0; return Observable.Defer(() => n++ == 0 ? Observable.Throw<int>(new Exception()) : Observable.Return(5)); }
        // Kept in a variable so that the second backoff Update gets the same sequence and only the
        // delay differs.
        var backoffSource = FailsOnce();
        Frame(appHost);
        // Retry resubscribes after the first error and gets 5.
        retry = retry.Update<Ad>(FailsOnce(), out var retried, out _);
        // The retry after a backoff of 0.01 happens off the test thread, so its 5 is polled for
        // below.
        backoff = backoff.Update(backoffSource, 0.01, out var backedOff, out _);
        resume = resume.Update<IObservable<int>, Ad>(failing, Observable.Return(7), out var resumed, out _);
        // The handler maps the error to the length of its message, so "boom" gives 4.
        onException = onException.Update<Ad>(failing, e => Observable.Return(e.Message.Length), out var handled, out _);
        var virtualTime = new HistoricalScheduler();
        // Each run waits one virtual second and emits 1. Three complete runs fit into 3.5 virtual
        // seconds, so the result is 1, 1, 1.
        repeat = repeat.Update<Ad>(Observable.Timer(TimeSpan.FromSeconds(1), virtualTime).Select(_ => 1), out var repeated);
        // The node holds the failing input's error, giving its exception, its message and a flag
        // for an error seen.
        hold = hold.Update(failing, false, out var exception, out var message, out var onError);
        var subs = new List<IDisposable>();
        var r = Collect(retried, subs); var bo = Collect(backedOff, subs); var re = Collect(resumed, subs);
        var h = Collect(handled, subs); var rp = Collect(repeated, subs);
        virtualTime.AdvanceBy(TimeSpan.FromSeconds(3.5));

        Assert.Equal(new[] { 5 }, r);
        Assert.Equal(new[] { 7 }, re);
        Assert.Equal(new[] { 4 }, h);
        Assert.Equal(new[] { 1, 1, 1 }, rp);
        Assert.IsType<InvalidOperationException>(exception);
        Assert.Equal(("boom", true), (message, onError));
        WaitUntil(() => Snapshot(bo).Length == 1);
        Assert.Equal(new[] { 5 }, Snapshot(bo));

        Frame(appHost);
        // With the bool input set to true, the held error is cleared: the exception is null and
        // the flag is false.
        hold.Update(failing, true, out exception, out _, out onError);
        // Only the delay changes, from 0.01 to 0.02, and the second output reports that change.
        backoff.Update(backoffSource, 0.02, out _, out var delayChanged);
        Assert.Equal((null, false), (exception, onError));
        Assert.True(delayChanged);
        subs.ForEach(x => x.Dispose());
    }

    // ObserveOn, SubscribeOn, ToBackground, ToMainThread and ReactOnMainThread (pumped by the frame loop),
    // Subscribe.
    [Fact]
    public void ThreadsAndSubscription()
    {
        using var appHost = Host.Setup();
        var ctx = appHost.RootContext;
        var observeOn = ObserveOn_P<IObservable<int>, int, IScheduler>.Create<Ad>(ctx);
        var subscribeOn = SubscribeOn_P<IObservable<int>, int, IScheduler>.Create<Ad>(ctx);
        var background = ToBackground_P<IObservable<int>, int>.Create<Ad>(ctx);
        var toMain = ToMainThread_P<int>.Create<Ad>(ctx);
        var react = ReactOnMainThread_P<int>.Create<Ad>(ctx);
        var subscribe = Subscribe_P<IObservable<int>, int>.Create(ctx);
        var scheduler = new HistoricalScheduler();
        var source = new Subject<int>();
        var subscribed = 0;
        // Defer counts subscriptions, which shows when SubscribeOn actually subscribes.
        var counted = Observable.Defer(() => { subscribed++; return source; });
        var reacted = new List<int>();
        var seen = new List<int>();
        // Do records every value that the Subscribe node's subscription sees.
        var seenSource = source.Do(seen.Add);
        Frame(appHost);
        observeOn = observeOn.Update<Ad>(source, scheduler, out var observed);
        subscribeOn = subscribeOn.Update<Ad>(counted, scheduler, out var subscribedOn);
        background = background.Update<Ad>(source, out var onBackground);
        toMain = toMain.Update<Ad>(source, appHost, out var onMain);
        react = react.Update<Ad>(source, appHost, reacted.Add);
        subscribe = subscribe.Update(seenSource);
        var subs = new List<IDisposable>();
        var o = Collect(observed, subs); var so = Collect(subscribedOn, subs); var m = Collect(onMain, subs);
        var threads = new List<int>();
        subs.Add(onBackground.Subscribe(_ => { lock (threads) threads.Add(Environment.CurrentManagedThreadId); }));
        Assert.Equal(0, subscribed);
        // SubscribeOn subscribes only when the virtual scheduler runs its work, and one tick is
        // enough.
        scheduler.AdvanceBy(TimeSpan.FromTicks(1));
        Assert.Equal(1, subscribed);

        // A worker thread sends 7 and is joined, so every synchronous delivery has finished before
        // the asserts run.
        var worker = new Thread(() => source.OnNext(7));
        worker.Start();
        worker.Join();
        // SubscribeOn and Subscribe deliver at once on the worker. ObserveOn waits for the virtual
        // scheduler, and the main-thread nodes wait for the next pump.
        Assert.Equal(new[] { 7 }, so);
        Assert.Equal(new[] { 7 }, seen);
        Assert.Empty(o);
        Assert.Empty(m);
        Assert.Empty(reacted);
        WaitUntil(() => Snapshot(threads).Length == 1);
        // ToBackground delivers on a thread other than the test's.
        Assert.NotEqual(Environment.CurrentManagedThreadId, Snapshot(threads)[0]);

        // The frame pumps the queued main-thread work, and the virtual tick releases ObserveOn's
        // 7.
        Frame(appHost);
        scheduler.AdvanceBy(TimeSpan.FromTicks(1));
        Assert.Equal(new[] { 7 }, m);
        Assert.Equal(new[] { 7 }, reacted);
        Assert.Equal(new[] { 7 }, o);

        // Disposing Subscribe ends its subscription.
        subscribe.Dispose();
        source.OnNext(8);
        Assert.Equal(new[] { 7 }, seen);
        subs.ForEach(x => x.Dispose());
    }

    // Channel (initial value, SetValue pushes only on change), StartEagerly, Consume, Merge (Channel) and
    // Merge (Selector Optional) two-way, UndoRedoAction. Log (Channel) is out of the build (README).
    [Fact]
    public void Channels()
    {
        using var appHost = Host.Setup();
        var ctx = appHost.RootContext;
        // A channel node with the initial value 5.
        var channelNode = Channel_P<int>.Create<Ad>(ctx, 5);
        var eagerly = StartEagerly_P<int>.Create(ctx);
        var consume = _VL_Reactive_.Reactive.Channel.Consume_P<int>.Create(ctx);
        var merge = _VL_Reactive_.Reactive.Channel.Merge_P<IChannel<int>, int, IChannel<int>>.Create(ctx);
        var mergeOptional = _VL_Reactive_.Reactive.Channel.Merge_Selector_Optional_P<int, string>.Create(ctx);
        var pushes = new Subject<int>();
        IChannel<int> mirror = Channel.Create(0);
        IChannel<string> text = Channel.Create("");
        Frame(appHost);
        // Value and Channel_ both return the node, so both outputs come from one chain.
        channelNode = channelNode.Value(out var initial).Channel_(out var channel);
        eagerly = eagerly.Update(channel, out var eager);
        consume = consume.Update(channel, pushes, false, out _);
        // A two-way merge with UseA: mirror takes the channel's 5 at once, and later values flow
        // both ways.
        merge = merge.Update(channel, mirror, ChannelMergeInitialization.UseA, ChannelSelection.Both, false);
        // The channel reaches text through ToString. Text reaches the channel only when it parses;
        // otherwise the result is an empty Optional.
        mergeOptional = mergeOptional.Update(channel, text, x => x.ToString(), s => int.TryParse(s, out var v) ? v : new Optional<int>(),
            ChannelMergeInitialization.UseA, ChannelSelection.Both, false);
        var subs = new List<IDisposable>();
        // A plain subscription to the channel gets only later values, while the StartEagerly
        // output also begins with the current 5.
        var got = Collect(channel, subs);
        var e = Collect(eager, subs);
        Assert.Equal((5, 5, "5"), (initial, mirror.Value, text.Value));

        Frame(appHost);
        // The second SetValue with the same 7 pushes nothing.
        channelNode = channelNode.SetValue(7, "me").SetValue(7, "me");
        pushes.OnNext(8);
        mirror.Value = 9;
        // Text that does not parse gives an empty Optional and leaves the channel at 9.
        text.Value = "no number";
        // "10" parses and reaches the channel, and through the other merge it also reaches the
        // mirror.
        text.Value = "10";
        // The channel gets 7 from SetValue once, 8 from Consume, 9 from the mirror and 10 from the
        // text.
        Assert.Equal(new[] { 7, 8, 9, 10 }, got);
        Assert.Equal(new[] { 5, 7, 8, 9, 10 }, e);
        Assert.Equal((10, "10"), (mirror.Value, text.Value));

        // The action holds the channel with the old value 9 and the new value 10. Split hands them
        // back, with the values typed as object.
        var action = _VL_Reactive_.Reactive.UndoRedo.UndoRedoAction_R.Create(ctx, channel, 9, 10);
        action.Split(out var actionChannel, out var oldValue, out var newValue);
        Assert.Same(channel, actionChannel);
        Assert.Equal((9, 10), ((int)oldValue, (int)newValue));
        subs.ForEach(x => x.Dispose());
    }
}
