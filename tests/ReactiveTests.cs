/*
 * Tests the reactive and channel nodes: channel merges with or without selectors, Consume, Select
 * by path, Select enum flag, Where, the spectral merge, ForEach over channels, one snapshot per
 * frame, attributes, logging and path lookup on the app's channel hub. Generic nodes get their
 * defaults and operators through the small adaptive structs declared here, which the tests pass as
 * type arguments to Create and Update. Most tests bind channels through a node and then write to
 * one channel to watch the value arrive in the other. Disposing a node is used to show that the
 * binding ends.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;
using _CoreLibBasics_.Primitive;
using _VL_Reactive_.Reactive;
using VL.Core;
using VL.Lib.Reactive;
using Xunit;

// The adaptive implementations a host generates for the types the tests use.
struct Ad : IAdaptiveCreateDefault<IObservable<int>>, IAdaptiveCreateDefault<IObservable<string>>, IAdaptiveCreateDefault<int>, IAdaptiveCreateDefault<IChannel<int>>,
    IAdaptiveCreateDefault<IObservable<object>>, IAdaptiveCreateDefault<IObservable<long>>, IAdaptiveCreateDefault<IObservable<IObservable<int>>>, IAdaptiveCreateDefault<IScheduler>
{
    /// <summary>
    /// A dummy channel is the default for channel pins. The default for observable pins is an empty
    /// observable and the default scheduler is the immediate one, so nothing is queued.
    /// </summary>
    public static void CreateDefault(out IChannel<int> output) => output = Channel.CreateDummy<int>();
    public static void CreateDefault(out IObservable<object> output) => output = Observable.Empty<object>();
    public static void CreateDefault(out IObservable<long> output) => output = Observable.Empty<long>();
    public static void CreateDefault(out IObservable<IObservable<int>> output) => output = Observable.Empty<IObservable<int>>();
    public static void CreateDefault(out IScheduler output) => output = ImmediateScheduler.Instance;
    public static void CreateDefault(out IObservable<int> output) => output = Observable.Empty<int>();
    public static void CreateDefault(out IObservable<string> output) => output = Observable.Empty<string>();
    public static void CreateDefault(out int output) => output = 0;
}

/// <summary>
/// Lets the spectral merge node create an empty spread of streams as its default.
/// </summary>
struct AdSpread : IAdaptiveCreateDefault<VL.Lib.Collections.Spread<IObservable<int>>>
{
    public static void CreateDefault(out VL.Lib.Collections.Spread<IObservable<int>> output) => output = VL.Lib.Collections.Spread<IObservable<int>>.Empty;
}

/// <summary>
/// Supplies 0 as the int default and plain inequality, which the path-selection core node needs for
/// change checks.
/// </summary>
struct AdInt : IAdaptiveCreateDefault<int>, _CoreLibBasics_.Math.IAdaptiveNE<int>
{
    public static void CreateDefault(out int output) => output = 0;
    public static void NE(int a, int b, out bool result) => result = a != b;
}

/// <summary>
/// A flags enum with one bit per member, so a flag can be set or cleared alone.
/// </summary>
[Flags] enum Xyz { None = 0, X = 1, Y = 2, Z = 4 }

/// <summary>
/// Supplies the bitwise operators and inequality that flag selection uses to set, clear and compare
/// single bits of Xyz.
/// </summary>
struct AdXyz : IAdaptiveCreateDefault<Xyz>, _CoreLibBasics_.Math.IAdaptiveNE<Xyz>, _CoreLibBasics_.System.BitsAndBytes.IAdaptiveOperatorBitwiseAnd<Xyz>,
    _CoreLibBasics_.System.BitsAndBytes.IAdaptiveOperatorBitwiseOr<Xyz>, _CoreLibBasics_.System.BitsAndBytes.IAdaptiveOperatorBitwiseExclusiveOr<Xyz>
{
    public static void CreateDefault(out Xyz output) => output = Xyz.None;
    public static void NE(Xyz a, Xyz b, out bool result) => result = a != b;
    public static void OperatorBitwiseAnd(Xyz a, Xyz b, out Xyz output) => output = a & b;
    public static void OperatorBitwiseOr(Xyz a, Xyz b, out Xyz output) => output = a | b;
    public static void OperatorBitwiseExclusiveOr(Xyz a, Xyz b, out Xyz output) => output = a ^ b;
}

// A record as the generated code makes them: properties read and written by name.
sealed class Rec : PatchedObject<Rec>
{
    public int X;
    /// <summary>
    /// Only the key "X" resolves. Any other key returns null, which is how a missing path shows up.
    /// </summary>
    protected override object __ReadProperty__(string key) => key == "X" ? X : null;
    /// <summary>
    /// Returns a new record instead of changing this one, taking X from the values when present and
    /// keeping the old X otherwise.
    /// </summary>
    protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        => new Rec { X = values.TryGetValue("X", out var x) ? (int)x : X };
}

public class ReactiveTests
{
    const double Dt = 1.0 / 60;

    static List<T> Collect<T>(IObservable<T> o, out IDisposable subscription)
    {
        var list = new List<T>();
        // Pushes can come from a worker thread, as in the async task test, so adds and reads take
        // the list's lock.
        subscription = o.Subscribe(v => { lock (list) list.Add(v); });
        return list;
    }

    static int Count<T>(List<T> list) { lock (list) return list.Count; }

    [Fact]
    public void MergeChannelBindsBothWays()
    {
        using var appHost = Host.Setup();
        var node = _VL_Reactive_.Reactive.Channel.Merge_P<IChannel<int>, int, IChannel<int>>.Create(appHost.RootContext);
        IChannel<int> a = Channel.Create(1), b = Channel.Create(2);
        appHost.FrameClock.Advance(Dt);
        // UseA seeds b from a, so b takes 1. Both makes writes flow each way, and the author of a
        // write carries over with the value.
        node = node.Update(a, b, ChannelMergeInitialization.UseA, ChannelSelection.Both, false);
        Assert.Equal(1, b.Value);
        a.Value = 5;
        Assert.Equal(5, b.Value);
        b.SetValueAndAuthor(6, "UI");
        Assert.Equal(6, a.Value);
        Assert.Equal("UI", a.LatestAuthor);

        // Disposing the node drops the link.
        node.Dispose();
        a.Value = 9;
        Assert.Equal(6, b.Value);
    }

    [Theory]
    [InlineData(false, 1)]
    [InlineData(true, 2)]
    public void ConsumeWritesIntoTheChannelOnlyOnChangeUnlessForced(bool force, int pushes)
    {
        using var appHost = Host.Setup();
        var node = _VL_Reactive_.Reactive.Channel.Consume_P<int>.Create(appHost.RootContext);
        IChannel<int> a = Channel.Create(0);
        var b = new Subject<int>();
        var count = 0;
        a.Subscribe(_ => count++);
        node = node.Update(a, b, force, out var output);
        Assert.Same(a, output);
        // The same value is pushed twice. Without the force flag the channel fires once for 3.
        // With it, it fires for each push.
        b.OnNext(3);
        b.OnNext(3);
        Assert.Equal(3, a.Value);
        Assert.Equal(pushes, count);
    }

    [Fact]
    public void ConsumeUntypedWritesTheValuesOfATypedChannelIntoA()
    {
        using var appHost = Host.Setup();
        var node = _VL_Reactive_.Reactive.Channel_Ungeneric.Consume_MbyPcDZvWoEM2mAT7Fc47Y.Create(appHost.RootContext);
        var a = Channel.Create<object>(null);
        var b = Channel.Create(1.5);
        appHost.FrameClock.Advance(Dt);
        // The frame is advanced and the synchronization context pumped before the Update. Then a
        // write of 2.5 to the typed channel shows up in the object channel.
        FrameSynchronizationContext.Pump(appHost);
        node = node.Update(a, b, false, out _);
        b.Value = 2.5;
        Assert.Equal(2.5, a.Value);
    }

    [Fact]
    public void AsyncTaskHeldOnRunPublishesTheResultsOfFinishedWorks()
    {
        using var appHost = Host.Setup();
        _VL_Reactive_.Reactive.AsyncTask._Operations_.Create_H<int>(appHost.RootContext, out var task);
        // Each run sleeps 50 ms and returns the next state paired with a result of the same
        // number. Runs that start from the previous state therefore yield 1, 2, 3 in order,
        // starting from the state factory's 0.
        Func<int, CancellationToken, Tuple<int, int>> work = (s, ct) => { Thread.Sleep(50); return Tuple.Create(s + 1, s + 1); };
        _VL_Reactive_.Reactive.AsyncTask._Operations_.Update_H<int, int>(task, () => 0, work, false, false, out task, out var result, out _);
        var got = Collect(result, out _);
        var watch = System.Diagnostics.Stopwatch.StartNew();
        // Run is held on every frame; a frame is far shorter than the work.
        while (Count(got) < 3)
        {
            Assert.True(watch.ElapsedMilliseconds < 20000, "timed out");
            appHost.FrameClock.Advance(Dt);
            FrameSynchronizationContext.Pump(appHost);
            // The run input is true on every call, but the expected results show each run starting
            // from the state the previous run finished with. The 20 s limit above ends the loop if
            // results stop coming.
            _VL_Reactive_.Reactive.AsyncTask._Operations_.Update_H<int, int>(task, () => 0, work, true, false, out task, out _, out _);
            Thread.Sleep(16);
        }
        lock (got) Assert.Equal(new[] { 1, 2, 3 }, got.GetRange(0, 3));
    }

    [Fact]
    public void SelectByPathBindsARecordProperty()
    {
        using var appHost = Host.Setup();
        var node = _VL_Reactive_.Reactive.Channel.Select_ByPath_P<Rec, int>.Create(appHost.RootContext);
        IChannel<Rec> input = Channel.Create(new Rec { X = 1 });
        node = node.Update(input, "X", out var output);
        // The output channel is seeded from X. A write to it produces a new record through the
        // record's With, and a new record coming in updates the output.
        Assert.Equal(1, output.Value);
        output.Value = 5;
        Assert.Equal(5, input.Value.X);
        input.Value = new Rec { X = 8 };
        Assert.Equal(8, output.Value);

        // With an unknown path the property lookup returns null, and the output channel is not
        // valid.
        node = node.Update(input, "Nope", out var missing);
        Assert.False(missing.IsValid);
    }

    [Fact]
    public void MergeSpectralRebuildsOnlyWhenTheStreamsChange()
    {
        using var appHost = Host.Setup();
        var node = Merge_Spectral_P<int, VL.Lib.Collections.Spread<IObservable<int>>>.Create<AdSpread>(appHost.RootContext);
        var a = new Subject<int>();
        var b = new Subject<int>();
        node = node.Update<Ad>(VL.Lib.Collections.Spread<IObservable<int>>.Create(a, b), out var result, out var changed);
        Assert.True(changed);
        var got = Collect(result, out _);
        a.OnNext(1); b.OnNext(2);
        // The same spread of the same two subjects counts as no change, so the merged stream built
        // on the first frame keeps delivering.
        node = node.Update<Ad>(VL.Lib.Collections.Spread<IObservable<int>>.Create(a, b), out _, out changed);
        Assert.False(changed);
        Assert.Equal(new[] { 1, 2 }, got);
    }

    [Fact]
    public void MergeSelectorConvertsBothWays()
    {
        using var appHost = Host.Setup();
        var node = _VL_Reactive_.Reactive.Channel.Merge_Selector_P<int, string>.Create(appHost.RootContext);
        IChannel<int> a = Channel.Create(3);
        IChannel<string> b = Channel.Create("");
        // The first selector turns a's 3 into "3" for b. The second parses b's writes back into a,
        // so "12" becomes 12.
        node = node.Update(a, b, x => x.ToString(), int.Parse, ChannelMergeInitialization.UseA, ChannelSelection.Both, false);
        Assert.Equal("3", b.Value);
        b.Value = "12";
        Assert.Equal(12, a.Value);
    }

    [Fact]
    public void SelectByPathCoreSeedsAndLinksTheSubChannel()
    {
        using var appHost = Host.Setup();
        var node = _VL_Reactive_.Reactive.Channel.Select_ByPath_Core_P<Rec, int>.Create<AdInt>(appHost.RootContext);
        IChannel<Rec> main = Channel.Create(new Rec { X = 1 });
        IChannel<int> sub = Channel.Create(0);
        // Unlike the plain select node, the sub-channel is supplied by the caller. It is seeded
        // from X and then linked both ways.
        node = node.Update<AdInt>(main, sub, "X");
        Assert.Equal(1, sub.Value);
        sub.Value = 5;
        Assert.Equal(5, main.Value.X);
        main.Value = new Rec { X = 8 };
        Assert.Equal(8, sub.Value);

        // A path that is not there hands nothing on.
        IChannel<int> other = Channel.Create(3);
        node = node.Update<AdInt>(main, other, "Nope");
        main.Value = new Rec { X = 9 };
        // After the switch to "Nope", other holds 0, which is AdInt's default, not its initial 3
        // or the later 9.
        Assert.Equal(0, other.Value);
    }

    [Fact]
    public void WhereFiltersAndRebuildsOnlyOnANewInput()
    {
        using var appHost = Host.Setup();
        var node = Where_P<IObservable<int>, int>.Create<Ad>(appHost.RootContext);
        var a = new Subject<int>();
        appHost.FrameClock.Advance(Dt);
        node = node.Update<Ad>(a, x => x % 2 == 0, out var result, out var changed);
        Assert.True(changed);
        var got = Collect(result, out var sub);
        foreach (var i in new[] { 1, 2, 3, 4, 5 }) a.OnNext(i);
        // Only the even values 2 and 4 pass the first predicate.
        Assert.Equal(new[] { 2, 4 }, got);

        // Same input: no rebuild, the same Result; a new predicate takes effect through the proxy.
        appHost.FrameClock.Advance(Dt);
        node = node.Update<Ad>(a, x => x > 4, out var result2, out changed);
        Assert.False(changed);
        Assert.Same(result, result2);
        a.OnNext(6); a.OnNext(3);
        // With the new predicate x > 4, 6 passes and 3 does not, even though the pipeline was not
        // rebuilt.
        Assert.Equal(new[] { 2, 4, 6 }, got);

        // A new input instance: Result switches to the new pipeline.
        var b = new Subject<int>();
        node = node.Update<Ad>(b, x => x > 4, out _, out changed);
        Assert.True(changed);
        a.OnNext(7); b.OnNext(8);
        // The old subscription keeps receiving, so Result stays the same stream across the
        // rebuild. a's 7 is no longer seen, and b's 8 passes x > 4.
        Assert.Equal(new[] { 2, 4, 6, 8 }, got);
        sub.Dispose();
        node.Dispose();
    }

    [Fact]
    public void SelectEnumFlagBindsOneFlagToABool()
    {
        using var appHost = Host.Setup();
        var node = _VL_Reactive_.Reactive.Channel.SelectEnumFlag_P<Xyz>.Create(appHost.RootContext);
        IChannel<Xyz> a = Channel.Create(Xyz.X | Xyz.Z);
        IChannel<bool> b = Channel.Create(false);
        node = node.Update<AdXyz>(a, b, ChannelMergeInitialization.UseA, ChannelSelection.Both, Xyz.Z, false, out var value);
        // a holds X and Z, so the flag Z reads true. Writing false clears only Z, which leaves X.
        Assert.True(b.Value);
        b.Value = false;
        Assert.Equal(Xyz.X, a.Value);

        var onlyOne = _VL_Reactive_.Reactive.Channel.SelectEnumFlag_P<Xyz>.Create(appHost.RootContext);
        IChannel<bool> yes = Channel.Create(false);
        // With the last bool set, writing true makes a exactly Y: X and Z are cleared, not kept.
        onlyOne = onlyOne.Update<AdXyz>(a, yes, ChannelMergeInitialization.UseA, ChannelSelection.Both, Xyz.Y, true, out _);
        yes.Value = true;
        Assert.Equal(Xyz.Y, a.Value);
    }

    [Fact]
    public void ForEachChannelRunsTheRegionWhenAnInputPushes()
    {
        using var appHost = Host.Setup();
        var region = new VL.AppServices.CompilerServices.CustomRegion.CustomRegion
        {
            PatchCreator = (IReadOnlyList<object> inputs, out object state, out VL.Lib.Collections.Spread<object> outputs) => { state = null; outputs = VL.Lib.Collections.Spread<object>.Empty; },
            PatchUpdator = (object state, IReadOnlyList<object> inputs, IReadOnlyList<object> links, out object stateOut, out VL.Lib.Collections.Spread<object> outputs) =>
            {
                stateOut = state;
                outputs = VL.Lib.Collections.Spread<object>.Create((int)inputs[0] + (int)inputs[1]);
            },
        };
        IChannel<int> a = Channel.Create(1), b = Channel.Create(2);
        region.BeginChanges();
        region.AddInput("a", typeof(IChannel<object>), 0, false);
        region.AddInput("b", typeof(IChannel<object>), 1, false);
        region.AddOutput("sum", typeof(int), 2, false);
        region.SetInputValues(new object[] { a.ChannelOfObject, b.ChannelOfObject });
        region.EndChanges();
        var node = _VL_Reactive_.Reactive.Channel.ForEach_Channel_P.Create(appHost.RootContext);
        // The region's outputs are replaced by channels. The sum is 1 plus 2, giving 3, and each
        // push on an input reruns the body, so 5 plus 2 gives 7.
        node = node.Update(region, true, false);
        var sum = (IChannel<object>)region.OutputValues[0];
        Assert.Equal(3, sum.Object);
        a.Value = 5;
        Assert.Equal(7, sum.Object);
        // Force Push switched on alone takes effect: an unchanged sum is pushed again.
        var pushes = Collect(sum, out _);
        node = node.Update(region, true, true);
        // The list is cleared after the Update, so only pushes caused by the following write are
        // counted.
        pushes.Clear();
        a.Value = 5;
        Assert.Equal(new object[] { 7 }, pushes);
        node.Dispose();
    }

    [Fact]
    public void OneSnapshotPerFramePushesOncePerFrame()
    {
        using var appHost = Host.Setup();
        var node = _VL_Reactive_.Reactive.Channel.OneSnapshotPerFrameDocumentedNamespace.OneSnapshotPerFrame_P<IChannel<int>>.Create<Ad>(appHost.RootContext);
        IChannel<int> channel = Channel.Create(0);
        var got = Collect(channel, out _);
        appHost.FrameClock.Advance(Dt);
        // Writes between Updates are held back. The next Update pushes only the latest value, 3,
        // and drops 1 and 2.
        node = node.Update<Ad>(channel, out _);
        channel.Value = 1; channel.Value = 2; channel.Value = 3;
        Assert.Empty(got);
        appHost.FrameClock.Advance(Dt);
        node = node.Update<Ad>(channel, out _);
        Assert.Equal(new[] { 3 }, got);
        channel.Value = 4;
        // Disposing flushes the value that was still pending, so 4 arrives without another Update.
        node.Dispose_();
        Assert.Equal(new[] { 3, 4 }, got);
    }

    [Fact]
    public void SetAttributesWritesTheAttributesChannel()
    {
        using var appHost = Host.Setup();
        var node = _VL_Reactive_.Reactive.Channel.SetAttributes_P<int>.Create(appHost.RootContext);
        IChannel<int> input = Channel.Create(1);
        var attributes = VL.Lib.Collections.Spread<Attribute>.Create(new System.ComponentModel.DescriptionAttribute("x"));
        node = node.Update(input, attributes, out var output);
        // The node hands back the same channel and writes the attribute spread into its attributes
        // channel.
        Assert.Same(input, output);
        Assert.Contains(input.Attributes.Value, a => a is System.ComponentModel.DescriptionAttribute d && d.Description == "x");
    }
}

public class ReactiveChannelLogAndPathTests
{
    /// <summary>
    /// Serves as both the logger provider and the logger, so every node logger writes into one
    /// list. The list is locked because logging may happen on other threads.
    /// </summary>
    sealed class Capture : Microsoft.Extensions.Logging.ILoggerProvider, Microsoft.Extensions.Logging.ILogger
    {
        public readonly List<string> Lines = new();
        public Microsoft.Extensions.Logging.ILogger CreateLogger(string categoryName) => this;
        public IDisposable BeginScope<TState>(TState state) => null;
        public bool IsEnabled(Microsoft.Extensions.Logging.LogLevel logLevel) => true;
        public void Log<TState>(Microsoft.Extensions.Logging.LogLevel logLevel, Microsoft.Extensions.Logging.EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            lock (Lines) Lines.Add(formatter(state, exception));
        }
        public void Dispose() { }
    }

    [Fact]
    public void LogChannelLogsEachValueWithItsPath()
    {
        using var appHost = Host.Setup();
        var capture = new Capture();
        // The factory is set before the node is created, so the node's logger comes from the
        // capture.
        appHost.LoggerFactory = new Microsoft.Extensions.Logging.LoggerFactory(new[] { capture });
        IChannel<int> channel = Channel.Create(1);
        var node = Log_Channel_P.Create(appHost.RootContext);
        node = node.Update(channel, Microsoft.Extensions.Logging.LogLevel.Information, "test");
        channel.Value = 5;
        node = node.Update(channel, Microsoft.Extensions.Logging.LogLevel.Information, "test");
        node.Dispose();
        // The change to 5 is logged, with the author following the value.
        Assert.Contains(capture.Lines, l => l.Contains(": 5 - Author:"));
    }

    [Fact]
    public void ToChannelAndPathResolvesPathsOnTheAppsChannelHub()
    {
        using var appHost = Host.Setup();
        // Registers a typed channel under the path "a.b" before the node resolves it.
        _AppControl_.Application.ChannelHub._Operations_.GetOrAddChannel(null, "a.b", typeof(int), out var channel, out _, out _);
        var node = _VL_Reactive_.Reactive.Reflection.ToChannelAndPath_P.Create(appHost.RootContext);
        node = node.Update(new[] { "a.b", "missing" }, out var outputs);
        // Each path yields one entry in input order, the missing one included, and the known path
        // resolves to the same channel instance.
        Assert.Equal(new[] { "a.b", "missing" }, new[] { outputs[0].Path, outputs[1].Path });
        Assert.Same(channel, outputs[0].Channel);
        node.Dispose();
    }
}
