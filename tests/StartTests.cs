using System;
using System.Linq;
using VL.Core;
using Xunit;

// The start's own setup: host current, startups configured, application patches created and run frame by frame.
public class StartTests
{
    [Fact]
    public void ApplicationPatchesRunFrames()
    {
        using var appHost = Host.Setup();
        var patches = Host.CreateApplications(appHost);
        Assert.Contains(patches, p => p is _Audio_.Audio.AudioApplication_P);
        for (int i = 0; i < 3; i++)
            Host.Frame(appHost, patches);
        Assert.Equal(3 * Host.FrameSeconds, appHost.FrameClock.Time.Seconds, 9);
        foreach (var p in patches.OfType<IDisposable>())
            p.Dispose();
    }
}
