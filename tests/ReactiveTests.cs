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
struct Ad : IAdaptiveCreateDefault<IObservable<int>>, IAdaptiveCreateDefault<IObservable<string>>, IAdaptiveCreateDefault<int>, IAdaptiveCreateDefault<IChannel<int>>
{
    public static void CreateDefault(out IChannel<int> output) => output = Channel.CreateDummy<int>();
    public static void CreateDefault(out IObservable<int> output) => output = Observable.Empty<int>();
    public static void CreateDefault(out IObservable<string> output) => output = Observable.Empty<string>();
    public static void CreateDefault(out int output) => output = 0;
}

struct AdSpread : IAdaptiveCreateDefault<VL.Lib.Collections.Spread<IObservable<int>>>
{
    public static void CreateDefault(out VL.Lib.Collections.Spread<IObservable<int>> output) => output = VL.Lib.Collections.Spread<IObservable<int>>.Empty;
}

struct AdInt : IAdaptiveCreateDefault<int>, _CoreLibBasics_.Math.IAdaptiveNE<int>
{
    public static void CreateDefault(out int output) => output = 0;
    public static void NE(int a, int b, out bool result) => result = a != b;
}

[Flags] enum Xyz { None = 0, X = 1, Y = 2, Z = 4 }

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
    protected override object __ReadProperty__(string key) => key == "X" ? X : null;
    protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        => new Rec { X = values.TryGetValue("X", out var x) ? (int)x : X };
}

public class ReactiveTests
{
    const double Dt = 1.0 / 60;

    static List<T> Collect<T>(IObservable<T> o, out IDisposable subscription)
    {
        var list = new List<T>();
        subscription = o.Subscribe(v => { lock (list) list.Add(v); });
        return list;
    }

    [Fact]
    public void MergeChannelBindsBothWays()
    {
        using var appHost = Host.Setup();
        var node = _VL_Reactive_.Reactive.Channel.Merge_P<IChannel<int>, int, IChannel<int>>.Create(appHost.RootContext);
        IChannel<int> a = Channel.Create(1), b = Channel.Create(2);
        appHost.FrameClock.Advance(Dt);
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
        b.OnNext(3);
        b.OnNext(3);
        Assert.Equal(3, a.Value);
        Assert.Equal(pushes, count);
    }

    [Fact]
    public void SelectByPathBindsARecordProperty()
    {
        using var appHost = Host.Setup();
        var node = _VL_Reactive_.Reactive.Channel.Select_ByPath_P<Rec, int>.Create(appHost.RootContext);
        IChannel<Rec> input = Channel.Create(new Rec { X = 1 });
        node = node.Update(input, "X", out var output);
        Assert.Equal(1, output.Value);
        output.Value = 5;
        Assert.Equal(5, input.Value.X);
        input.Value = new Rec { X = 8 };
        Assert.Equal(8, output.Value);

        node = node.Update(input, "Nope", out var missing);
        Assert.False(missing.IsValid);
    }

    [Fact]
    public void UndoRedoActionSplitsIntoItsParts()
    {
        using var appHost = Host.Setup();
        IChannel<int> channel = Channel.Create(2);
        var action = _VL_Reactive_.Reactive.UndoRedo.UndoRedoAction_R.Create(appHost.RootContext, channel, 1, 2);
        action.Split(out var c, out var oldValue, out var newValue);
        Assert.Same(channel, c);
        Assert.Equal((1, 2), ((int)oldValue, (int)newValue));
    }

    [Fact]
    public void StartOnASchedulerRunsTheFunctionOnRun()
    {
        using var appHost = Host.Setup();
        var node = Start_Scheduler_P<int>.Create(appHost.RootContext);
        var calls = 0;
        node = node.Update<IScheduler, Ad>(() => ++calls * 42, true, ImmediateScheduler.Instance, out var result);
        var got = Collect(result, out _);
        Assert.Equal(new[] { 42 }, got);
        node = node.Update<IScheduler, Ad>(() => ++calls * 42, false, ImmediateScheduler.Instance, out _);
        Assert.Equal(1, calls);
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
        Assert.Equal(0, other.Value);
    }
}
