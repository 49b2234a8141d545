using System;
using _CoreLibBasics_.Animation;
using VL.Core;
using Xunit;

// The animation nodes as the host runs them: created through their own Create, the frame clock advanced once a
// frame, then Update.
public class AnimationTests
{
    const double Dt = 1.0 / 60;

    [Fact]
    public void DamperOldApproachesGotoPositionWithinFilterTime()
    {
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
        using var appHost = Host.Setup();
        var damper = Damper_Old_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        damper = damper.Update(0.9f, 1f, true, out var position, out var velocity);
        Assert.True(velocity < 0);
        Assert.InRange(position, 0.9f, 1f);
    }
}
