using System;
using System.Reactive.Subjects;
using VL.Lib.Reactive;
using Xunit;

public class ReactiveTests
{
    const double Dt = 1.0 / 60;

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
}
