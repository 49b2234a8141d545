/*
 * Exercises the CoreLibBasics primitive operations. The ManageProcess operations and the region
 * node are each driven over four frames with a restart on the third. Comparisons are checked
 * across int, float and double, ZMOD is checked against MOD, and FracSawtooth, defaults, casts and
 * splitting are checked too. The Defaults struct forwards to CreateDefault_Generic so that the
 * tuple and delegate default routines can be instantiated with it. State records its steps and its
 * disposal, so the process tests can tell which instance is live.
 */
using System;
using System.Collections.Generic;
using VL.Lib.Collections;
using Xunit;
using F32 = _CoreLibBasics_.Primitive.Float32._Operations_;
using F64 = _CoreLibBasics_.Primitive.Float64._Operations_;
using I32 = _CoreLibBasics_.Primitive.Integer32._Operations_;
using ManageProcessOps = _CoreLibBasics_.Primitive.ManageProcess__1_Output._Operations_;

// The primitive operations as their callers use them.
public class PrimitiveTests
{
    /// <summary>
    /// Meets the adaptive CreateDefault contracts for string and float by forwarding to the generic
    /// default, which the test below shows gives "" and 0.
    /// </summary>
    struct Defaults : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<string>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>
    {
        public static void CreateDefault(out string value) => _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out value);
        public static void CreateDefault(out float value) => _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out value);
    }

    /// <summary>
    /// Holds a process's state: Steps counts the step calls on this instance, and Disposed records
    /// that the process released it.
    /// </summary>
    sealed class State : IDisposable
    {
        public int Steps;
        public bool Disposed;
        public void Dispose() => Disposed = true;
    }

    // A process held by ManageProcess (1 Output), the way the channel send nodes hold their sender: started on the
    // first frame, stepped every frame, restarted (old state disposed) when the restart flag is set.
    [Fact]
    public void ManageProcessStartsStepsAndRestarts()
    {
        using var appHost = Host.Setup();
        ManageProcessOps.Create<object, bool>(appHost.RootContext, out var process);
        var created = new List<State>();
        Func<object> create = () => { var s = new State(); created.Add(s); return s; };
        // The output turns true from the second step of an instance onward, so it shows whether a
        // restart has just created a fresh state.
        Func<object, Tuple<object, bool>> step = s => { ((State)s).Steps++; return Tuple.Create(s, ((State)s).Steps > 1); };
        var outputs = new List<bool>();
        // Frame by frame: the first frame creates state A and steps it once (false). The second
        // steps A again (true). The third disposes A, creates B and steps it (false). The fourth
        // steps B (true).
        foreach (var restart in new[] { false, false, true, false })
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            ManageProcessOps.Update(process, create, step, true, restart, out process, out var output);
            outputs.Add(output);
        }
        Assert.Equal(new[] { false, true, false, true }, outputs);
        // Only two instances were made, and B stays live until the process itself is disposed.
        Assert.Equal(2, created.Count);
        Assert.True(created[0].Disposed);
        Assert.False(created[1].Disposed);
        process.Dispose();
        Assert.True(created[1].Disposed);
    }

    // The region node ManageProcess: its body is created on the first frame, updated every frame, and created anew
    // (the old one disposed) on Restart; the body's outputs become the region's outputs.
    [Fact]
    public void ManageProcessRegionRunsItsBodyUntilRestart()
    {
        using var appHost = Host.Setup();
        var node = _CoreLibBasics_.Primitive.ManageProcess_P.Create(appHost.RootContext);
        int created = 0, disposed = 0;
        // The region has one int output. The body's state is an int counter that starts at 0, and
        // the updater increments it and emits it.
        var region = new VL.AppServices.CompilerServices.CustomRegion.CustomRegion();
        region.BeginChanges();
        region.AddOutput("", typeof(int), 0, false);
        region.EndChanges();
        region.PatchCreator = (IReadOnlyList<object> inputs, out object state, out Spread<object> outputs) => { created++; state = 0; outputs = Spread<object>.Empty; };
        region.PatchUpdator = (object s, IReadOnlyList<object> inputs, IReadOnlyList<object> links, out object state, out Spread<object> outputs) => { state = (int)s + 1; outputs = Spread<object>.Create(state); };
        region.PatchDisposer = (s, inputs) => disposed++;
        var results = new List<object>();
        // The output is 1, then 2. The restart on the third frame disposes the body and creates a
        // new one at 0, so the output is 1 and 2 again.
        foreach (var restart in new[] { false, false, true, false })
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            node = node.Update(region, true, VL.Lib.Primitive.ProcessLifespan.Long, restart);
            results.Add(region.OutputValues[0]);
        }
        Assert.Equal(new object[] { 1, 2, 1, 2 }, results);
        Assert.Equal((2, 1), (created, disposed));
        ((IDisposable)node).Dispose();
        // Disposing the node also disposes the live body.
        Assert.Equal(2, disposed);
    }

    // Greater/GreaterThan and Less/LessThan are strict for every type (callers document equal inputs as false).
    [Theory]
    [InlineData(1, 1, false, false)]
    [InlineData(2, 1, true, false)]
    [InlineData(1, 2, false, true)]
    public void ComparisonsAreStrict(int a, int b, bool greater, bool less)
    {
        // The int inputs convert to float and double, so each row checks the same pair across all
        // three types.
        I32.OperatorGreater(a, b, out var g1); I32.OperatorGreaterThan(a, b, out var g2); I32.OperatorLess(a, b, out var l1);
        F32.OperatorGreater(a, b, out var g3); F32.OperatorGreaterThan(a, b, out var g4);
        F32.OperatorLess(a, b, out var l2); F32.OperatorLessThan(a, b, out var l3);
        F64.OperatorGreater(a, b, out var g5); F64.OperatorGreaterThan(a, b, out var g6);
        F64.OperatorLess(a, b, out var l4); F64.OperatorLessThan(a, b, out var l5);
        Assert.All(new[] { g1, g2, g3, g4, g5, g6 }, g => Assert.Equal(greater, g));
        Assert.All(new[] { l1, l2, l3, l4, l5 }, l => Assert.Equal(less, l));
    }

    [Theory]
    [InlineData(7, 5, 2, 2)]
    [InlineData(-1, 5, 4, -1)]
    [InlineData(7, -5, -3, 2)]
    public void ZmodFollowsTheDivisorMod(int a, int b, int zmod, int mod)
    {
        // ZMOD takes the sign of the divisor and MOD the sign of the dividend. −1 by 5 gives 4 and
        // −1. 7 by −5 gives −3, since 7 − (−5)·(−2) = −3, and 2.
        I32.ZMOD(a, b, out var z);
        I32.MOD(a, b, out var m);
        F64.ZMOD(a, b, out var zd);
        Assert.Equal(zmod, z);
        Assert.Equal(mod, m);
        Assert.Equal(zmod, zd, 9);
    }

    [Theory]
    [InlineData(2.25f, 2, 0.25f)]
    [InlineData(-0.25f, -1, 0.75f)]
    public void FracSawtoothSplitsAtTheFloor(float input, int whole, float frac)
    {
        // The split happens at the floor, so −0.25 gives −1 and 0.75 rather than 0 and −0.25.
        F32.FracSawtooth(input, out var w, out var f);
        Assert.Equal(whole, w);
        Assert.Equal(frac, f, 5);
    }

    [Fact]
    public void DefaultsAndCasts()
    {
        using var appHost = Host.Setup();
        _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out string s);
        _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out Spread<int> spread);
        _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<float>(out var f);
        Assert.Equal("", s);
        // The default Spread is the shared Empty instance, which is checked by reference.
        Assert.Same(Spread<int>.Empty, spread);
        Assert.Equal(0f, f);
        // The tuple and delegate defaults take each item's default from the Defaults struct. The
        // default delegate returns "" whatever its argument is.
        Assert.Equal(Tuple.Create("", "", 0f), _CoreLibBasics_.Primitive.Tuple__3_Items._Operations_.CreateDefault<string, string, float, Defaults>());
        Assert.Equal("", _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1._Operations_.CreateDefault<int, string, Defaults>()(5));

        // A string is not a ushort, so the cast fails and returns the given fallback 5 with
        // success false. The text is not parsed.
        _CoreLibBasics_.Primitive.Object._Operations_.CastAs<ushort>((object)"87", 5, out var percentage, out var success);
        Assert.Equal((5, false), (percentage, success));
        // TypeOf reports the runtime type of the value, string, not the static type argument
        // object.
        _CoreLibBasics_.Primitive.TypeHelpers._Operations_.TypeOf<object>("text", out var type);
        Assert.Equal(typeof(string), type);

        // Default split options keep the empty segment between two dots.
        _CoreLibBasics_.Primitive.String._Operations_.Split_String("a..b", ".", StringSplitOptions.None, out var parts);
        Assert.Equal(new[] { "a", "", "b" }, parts);
    }

}
