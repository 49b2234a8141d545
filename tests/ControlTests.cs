using System;
using System.Collections.Generic;
using _CoreLibBasics_.Control;
using VL.AppServices.CompilerServices.CustomRegion;
using VL.Core;
using VL.Lib.Collections;
using Xunit;

// The control nodes as the host runs them: created through their own Create, then one Update per frame after the
// frame clock advanced.
public class ControlTests
{
    const double Dt = 1.0 / 60;

    // A region as the generated code builds it: one int input, an int and a string output; the body's runs are recorded.
    static CustomRegion Region(object input, Func<int, int> body, List<int> runs)
    {
        var region = new CustomRegion();
        region.BeginChanges();
        region.AddInput("x", typeof(int), 0, false);
        region.AddOutput("y", typeof(int), 0, false);
        region.AddOutput("s", typeof(string), 1, false);
        region.SetInputValues(new[] { input });
        region.SetIncomingLinkValues(Array.Empty<object>());
        region.EndChanges();
        region.PatchCreator = (IReadOnlyList<object> inputs, out object state, out Spread<object> outputs) =>
        {
            state = null;
            outputs = Spread<object>.Create(-1, "initial");
        };
        region.PatchUpdator = (object state, IReadOnlyList<object> inputs, IReadOnlyList<object> links, out object stateOut, out Spread<object> outputs) =>
        {
            runs.Add((int)inputs[0]);
            stateOut = state;
            outputs = Spread<object>.Create(body((int)inputs[0]), "ran");
        };
        return region;
    }

    [Fact]
    public void Regions()
    {
        using var appHost = Host.Setup();
        var runs = new List<int>();
        var doRegion = Region(41, x => x + 1, runs);
        var doNode = Do_P.Create(appHost.RootContext);
        doNode = doNode.Update(doRegion);
        doNode = doNode.Update(doRegion);
        Assert.Equal(new object[] { 42, "ran" }, doRegion.OutputValues);
        Assert.Equal(new[] { 41, 41 }, runs);

        object received = null;
        var sendRuns = new List<int>();
        var sendRegion = Region(7, x => { VL.Lib.Control.ScopedValueStore.TryGetValue("x", out received); return x; }, sendRuns);
        var send = Send_Local_P.Create(appHost.RootContext);
        send = send.Update(sendRegion);
        Assert.Equal(7, received);
        Assert.False(VL.Lib.Control.ScopedValueStore.TryGetValue("x", out _));
    }

    [Fact]
    public void TryRunsTheBodyAndCatchesItsException()
    {
        using var appHost = Host.Setup();
        var runs = new List<int>();
        var region = Region(1, x => x == 2 ? throw new InvalidOperationException("boom") : x * 10, runs);
        var node = Try_P.Create(appHost.RootContext);
        node = node.Update(region, false, false, false, out var success, out var error, out var message, out var exception);
        Assert.Equal((true, false, ""), (success, error, message));
        Assert.Equal(new object[] { 10, "ran" }, region.OutputValues);

        region.SetInputValues(new object[] { 2 });
        node = node.Update(region, false, false, false, out success, out error, out message, out exception);
        Assert.Equal((false, true, "boom"), (success, error, message));
        Assert.Equal(new object[] { 10, "ran" }, region.OutputValues);
        Assert.IsType<InvalidOperationException>(exception.Value);
        Assert.Throws<InvalidOperationException>(() => node.Update(region, false, false, true, out _, out _, out _, out _));
    }
}
