using System;
using System.Collections.Immutable;
using System.IO;
using System.Linq;
using _AppControl_.Application;
using _AppControl_.Application.Transitions;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using Xunit;

namespace AppcontrolTests
{
    public partial class AppcontrolTests
    {
        static IChannel<object> HubChannel(string path, Type type)
        {
            _AppControl_.Application.ChannelHub._Operations_.GetOrAddChannel(null, path, type, out var channel, out _, out _);
            return channel;
        }

        [Fact]
        public void PublicChannelsOnOnePathShareTheValue()
        {
            using var appHost = Host.Setup();
            var writer = PublicChannel_P<float>.Create<Ad>(appHost.RootContext).Update("App.Speed", out _);
            var reader = PublicChannel_P<float>.Create<Ad>(appHost.RootContext).Update("App.Speed", out _);
            appHost.FrameClock.Advance(Host.FrameSeconds);
            writer.SetValue(3.5f, "test");
            reader.Value(out var value);
            Assert.Equal(3.5f, value);

            // A node of another type on the path gets a channel of its own, not the float channel.
            var other = PublicChannel_P<int>.Create<Ad>(appHost.RootContext).Update("App.Speed", out _);
            other.SetValue(7, "test").Channel_(out var otherChannel);
            reader.Value(out value);
            Assert.Equal(3.5f, value);
            Assert.NotSame(HubChannel("App.Speed", typeof(float)), otherChannel);
        }
    }

    struct Ad : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<IChannel<float>>,
        _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<int>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<IChannel<int>>
    {
        public static void CreateDefault(out float output) => output = 0;
        public static void CreateDefault(out IChannel<float> output) => output = Channel.CreateDummy<float>();
        public static void CreateDefault(out int output) => output = 0;
        public static void CreateDefault(out IChannel<int> output) => output = Channel.CreateDummy<int>();
    }
}
