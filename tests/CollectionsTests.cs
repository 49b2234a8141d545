/*
 * Each test sets up a host, creates nodes with its root context and usually advances the frame
 * clock once before the first Update. Updates return the node, which is reassigned so per-node
 * state such as cached spreads carries into the next call. Several tests check that unchanged
 * input returns the same spread instance, while changed input, a forced update or a new node
 * yields new output. Float and vector results are compared within Eps.
 */
using System;
using System.Linq;
using Stride.Core.Mathematics;
using VL.Lib.Basics.Imaging;
using VL.Lib.Collections;
using VL.Lib.Collections.Spread.SpreadGenerators;
using Xunit;
using _VL_Collections_.Collections.Spread;
using _VL_Collections_.Collections.Mutable.MutableArray;

// Collections part: spread generators, sorting, sequence and mutable array nodes, created and updated as the host does.
public class CollectionsTests
{
    /// <summary>
    /// Tolerance for comparing generated float positions, which may carry rounding from
    /// trigonometry and division.
    /// </summary>
    const float Eps = 1e-5f;

    [Fact]
    public void StartCreatesThePartsApplicationPatches()
    {
        using var appHost = Host.Setup();
        // Creates the application patches of all parts and runs one frame over them, then checks
        // that four named parts are among them.
        var patches = Host.CreateApplications(appHost);
        Host.Frame(appHost, patches);
        Assert.Contains(patches, p => p is _VL_Collections_.__auto.VL_CollectionsApplication_P);
        Assert.Contains(patches, p => p is _VL_Algorithms_.Main.VL_AlgorithmsApplication_P);
        Assert.Contains(patches, p => p is _GaussianSpread_.Collections.Spread.GaussianSpreadApplication_P);
        Assert.Contains(patches, p => p is _VL_Paths_.Math.Path.VL_PathsApplication_P);
    }

    [Fact]
    public void ISpreadCountsUpFromStartAndKeepsItsSpread()
    {
        using var appHost = Host.Setup();
        var node = I_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // Start 3, count 4 gives 3, 4, 5, 6.
        node = node.Update(3, 4, out var first);
        Assert.Equal(new[] { 3, 4, 5, 6 }, first);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        node = node.Update(3, 4, out var second);
        // Unchanged inputs on the next frame return the very same spread instance.
        Assert.Same(first, second);
        node.Update(3, 0, out var none);
        Assert.Empty(none);
    }

    [Theory]
    [InlineData(LinearSpreadAlignment.Centered, 0f, new[] { -0.375f, -0.125f, 0.125f, 0.375f })]
    [InlineData(LinearSpreadAlignment.Left, 0f, new[] { -0.5f, -0.25f, 0f, 0.25f })]
    [InlineData(LinearSpreadAlignment.Right, 0f, new[] { -0.25f, 0f, 0.25f, 0.5f })]
    [InlineData(LinearSpreadAlignment.Block, 0f, new[] { -0.5f, -1 / 6f, 1 / 6f, 0.5f })]
    [InlineData(LinearSpreadAlignment.Centered, 0.25f, new[] { -0.125f, 0.125f, 0.375f, 0.625f })]
    public void LinearSpreadSpacesCountValuesOverWidth(LinearSpreadAlignment alignment, float phase, float[] expected)
    {
        using var appHost = Host.Setup();
        var node = LinearSpread_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // Center 10, width 1, count 4: the step is 1/4. Centered starts half a step in, at −0.5 +
        // 0.125 = −0.375. Left starts at −0.5 and Right ends at 0.5. Block puts the ends at ±0.5
        // with step 1/3. Phase 0.25 shifts the Centered values by 0.25.
        node.Update(10, 1, alignment, phase, 4, out var output);
        Assert.Equal(expected.Select(v => v + 10), output, (a, b) => MathF.Abs(a - b) < Eps);
    }

    [Fact]
    public void CircleSpreadPutsCountPointsOnTheCircleOfWidth()
    {
        using var appHost = Host.Setup();
        var node = CircleSpread_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // Center (1,1) and width (2,2) give radius 1. With phase 0 the four points start at (2,1)
        // and go counter-clockwise a quarter turn apart.
        node.Update(new Vector2(1, 1), new Vector2(2, 2), 1, 0, 4, out var output);
        var expected = new[] { new Vector2(2, 1), new Vector2(1, 2), new Vector2(0, 1), new Vector2(1, 0) };
        Assert.Equal(expected, output, (a, b) => Vector2.Distance(a, b) < Eps);
    }

    [Fact]
    public void RectangleAndRoundRectSpreadsFollowTheOutline()
    {
        using var appHost = Host.Setup();
        var rectangle = RectangleSpread_P.Create(appHost.RootContext);
        var roundRect = RoundRectSpread_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // Size 1 with 2 points per side gives 8 points, starting at the top-left corner and going
        // clockwise.
        rectangle.Update(Vector2.Zero, new Vector2(1, 1), 2, out var corners);
        var expected = new[] { new Vector2(-0.5f, 0.5f), new Vector2(0, 0.5f), new Vector2(0.5f, 0.5f), new Vector2(0.5f, 0),
                               new Vector2(0.5f, -0.5f), new Vector2(0, -0.5f), new Vector2(-0.5f, -0.5f), new Vector2(-0.5f, 0) };
        Assert.Equal(expected, corners, (a, b) => Vector2.Distance(a, b) < Eps);

        // Radius 0.2, 3 arc steps and 2 straight steps per side: every point lies on the rounded outline.
        roundRect.Update(Vector2.Zero, new Vector2(2, 1), 0.2f, 3, 2, out var rounded);
        // Four sides of 2 straight plus 3 arc points each make 20 points.
        Assert.Equal(4 * (2 + 3), rounded.Count);
        foreach (var p in rounded)
        {
            // The inner rectangle is the outline shrunk by the radius: half sizes 1 − 0.2 = 0.8
            // and 0.5 − 0.2 = 0.3. Every rounded point is 0.2 from its clamp onto it.
            var inner = new Vector2(Math.Clamp(p.X, -0.8f, 0.8f), Math.Clamp(p.Y, -0.3f, 0.3f));
            Assert.Equal(0.2f, Vector2.Distance(p, inner), 4);
        }
    }

    [Fact]
    public void RandomSpreadsAreSeededAndInsideTheirRange()
    {
        using var appHost = Host.Setup();
        var node = RandomSpread_P.Create(appHost.RootContext);
        var node4d = RandomSpread__4d_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // Center 5, width 2, seed 7, count 100: all values lie in 5 ± 1.
        node = node.Update(5, 2, 7, 100, out var first);
        Assert.Equal(100, first.Count);
        Assert.All(first, v => Assert.InRange(v, 4f, 6f));
        node = node.Update(5, 2, 7, 100, out var again);
        Assert.Same(first, again);
        RandomSpread_P.Create(appHost.RootContext).Update(5, 2, 7, 100, out var sameSeed);
        // A new node with the same seed reproduces the values exactly, while seed 8 changes them.
        Assert.Equal(first, sameSeed);
        node.Update(5, 2, 8, 100, out var otherSeed);
        Assert.NotEqual(first, otherSeed);

        // Per axis, center ± half width: X in 0..2 and Z in 2..4. W has width 0, so it stays at 4.
        node4d.Update(new Vector4(1, 2, 3, 4), new Vector4(2, 2, 2, 0), 1, 50, out var points);
        Assert.Equal(50, points.Count);
        Assert.All(points, p => { Assert.InRange(p.X, 0, 2); Assert.InRange(p.Z, 2, 4); Assert.Equal(4, p.W); });
    }

    [Fact]
    public void GridSpreadsCentreTheirCellsOnCenter()
    {
        using var appHost = Host.Setup();
        var grid = GridSpread__3D_P.Create(appHost.RootContext);
        var hex = HexGridSpread__2D_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // Centered cells of size (1,2) over counts (2,2,1) sit at X ±0.25 and Y ±0.5, all at Z 1.
        // X varies fastest in the output order.
        grid.Update(new Vector3(0, 0, 1), new Vector3(1, 2, 1), LinearSpreadAlignment.Centered, Vector3.Zero, new Int3(2, 2, 1), out var cells);
        var expected = new[] { new Vector3(-0.25f, -0.5f, 1), new Vector3(0.25f, -0.5f, 1), new Vector3(-0.25f, 0.5f, 1), new Vector3(0.25f, 0.5f, 1) };
        Assert.Equal(expected, cells, (a, b) => Vector3.Distance(a, b) < Eps);

        hex = hex.Update(new Vector2(3, 4), 0.1f, false, new Int2(1, 1), out var single);
        // A 1×1 hex grid is just the center point.
        Assert.Equal(new Vector2(3, 4), Assert.Single(single));
        hex.Update(new Vector2(3, 4), 0.1f, true, new Int2(2, 3), out var hexes);
        Assert.Equal(6, hexes.Count);
        // The 6 centres of a 2×3 hex grid average to the center's Y.
        Assert.Equal(new Vector2(3, 4).Y, hexes.Average(p => p.Y), 4);
        // Neighbouring centres are sqrt(3) radii apart.
        Assert.Equal(MathF.Sqrt(3) * 0.1f, Vector2.Distance(hexes[0], hexes[3]), 4);
    }

    [Fact]
    public void MutableArraysAreKeptAcrossFrames()
    {
        using var appHost = Host.Setup();
        var store = StoreSequence_P<int>.Create(appHost.RootContext);
        var fromValue = FromValue_P<int>.Create(appHost.RootContext);
        var fromImage = FromImage_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // A lazy Where sequence is stored as its three elements.
        store.Update(new[] { 1, 2, 3 }.Where(i => i > 0), out var stored);
        Assert.Equal(new[] { 1, 2, 3 }, stored);
        // A node from CreateDefault works without a context.
        StoreSequence_P<int>.CreateDefault().Update(new[] { 1, 2, 3 }, out var storedByDefault);
        Assert.Equal(new[] { 1, 2, 3 }, storedByDefault);

        fromValue = fromValue.Update(5, false, out var five);
        fromValue = fromValue.Update(5, false, out var sameFive);
        // Same value without the force flag returns the cached array; with the flag true, a new
        // array with the same content is returned.
        fromValue = fromValue.Update(5, true, out var forcedFive);
        Assert.Equal(new[] { 5 }, five);
        Assert.Same(five, sameFive);
        Assert.NotSame(five, forcedFive);
        Assert.Equal(new[] { 5 }, forcedFive);

        fromImage = fromImage.Update(new BytesImage(1, 2, 3, 4), out var bytes);
        // The second image reuses the first call's byte array and overwrites it with the new
        // bytes.
        fromImage.Update(new BytesImage(5, 6, 7, 8), out var next);
        Assert.Same(bytes, next);
        Assert.Equal(new byte[] { 5, 6, 7, 8 }, next);
    }

    [Fact]
    public void GaussianSpreadsScaleSeededDrawsAroundCenter()
    {
        using var appHost = Host.Setup();
        var node = _GaussianSpread_.Collections.Spread.GaussianSpread_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // Center 10, width 8, seed 3: across 4000 draws the mean is 10 and the standard deviation
        // is 1, i.e. width/8.
        node = node.Update(10, 8, 3, 4000, out var values);
        Assert.Equal(4000, values.Count);
        var mean = values.Average();
        Assert.Equal(10, mean, 1);
        Assert.Equal(1, MathF.Sqrt(values.Average(v => (v - mean) * (v - mean))), 1);
        node = node.Update(15, 16, 3, 4000, out var moved);
        // Width 16 doubles each draw's offset from the center, so the same seed gives the same
        // draws, rescaled.
        Assert.All(Enumerable.Range(0, 100), i => Assert.Equal(2 * (values[i] - 10), moved[i] - 15, 3));
        node.Update(10, 8, 3, 0, out var none);
        Assert.Empty(none);
    }

    [Fact]
    public void GaussianSpreadAxesDrawFromSeedPlus23And46()
    {
        using var appHost = Host.Setup();
        var x = _GaussianSpread_.Collections.Spread.GaussianSpread_P.Create(appHost.RootContext);
        var y = _GaussianSpread_.Collections.Spread.GaussianSpread_P.Create(appHost.RootContext);
        var z = _GaussianSpread_.Collections.Spread.GaussianSpread_P.Create(appHost.RootContext);
        var node2d = _GaussianSpread_.Collections.Spread.GaussianSpread__2d_P.Create(appHost.RootContext);
        var node3d = _GaussianSpread_.Collections.Spread.GaussianSpread__3d_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        x.Update(0, 1, 5, 10, out var xs);
        y.Update(0, 1, 28, 10, out var ys);
        z.Update(0, 1, 51, 10, out var zs);
        // The 2d node with seed 5 matches 1d draws with seeds 5 for X and 28 = 5 + 23 for Y,
        // shifted by center (1,2).
        node2d.Update(new Vector2(1, 2), new Vector2(1, 1), 5, 10, out var points);
        // The 3d node's Z matches a 1d draw with seed 51 = 5 + 46.
        node3d.Update(Vector3.Zero, Vector3.One, 5, 10, out var points3d);
        Assert.Equal(xs.Zip(ys, (a, b) => new Vector2(a + 1, b + 2)), points, (a, b) => Vector2.Distance(a, b) < Eps);
        Assert.Equal(zs, points3d.Select(p => p.Z), (a, b) => MathF.Abs(a - b) < Eps);
    }

    [Fact]
    public void LinearSpreadRangeAndGridSpread2DPlaceValuesLikeLinearSpread()
    {
        using var appHost = Host.Setup();
        var range = LinearSpread_Range_P<float>.Create(appHost.RootContext);
        var grid = GridSpread__2D_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // Block alignment puts 4 values on the range ends 2 and 5, with step (5 − 2)/3 = 1.
        range.Update<_VL_Collections_.__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>(new VL.Lib.Mathematics.Range<float>(2, 5), LinearSpreadAlignment.Block, 0, 4, out var values);
        Assert.Equal(new[] { 2f, 3f, 4f, 5f }, values, (a, b) => MathF.Abs(a - b) < Eps);
        // Size (2,1), counts (2,1), centered: cells at X ±0.5, Y 0.
        grid.Update(Vector2.Zero, new Vector2(2, 1), LinearSpreadAlignment.Centered, Vector2.Zero, new Int2(2, 1), out var cells);
        Assert.Equal(new[] { new Vector2(-0.5f, 0), new Vector2(0.5f, 0) }, cells, (a, b) => Vector2.Distance(a, b) < Eps);
    }

    [Fact]
    public void Hermite2InterpolatesBetweenTheMiddleValues()
    {
        // Interpolates between the middle values 1 and 2: at 0.5 the result is 1.5, and at 1 it is
        // 2 even though the last value is 5.
        _VL_Collections_.Collections.Spread.ResampleHermite._Operations_.Hermite2(0f, 1f, 2f, 3f, 0.5f, 0f, 0f, out float half);
        _VL_Collections_.Collections.Spread.ResampleHermite._Operations_.Hermite2(0f, 1f, 2f, 5f, 1f, 0f, 0f, out float end);
        _VL_Collections_.Collections.Spread.ResampleHermite._Operations_.Hermite2(Vector2.Zero, new Vector2(1, 2), new Vector2(2, 4), new Vector2(3, 6), 0.5f, 0f, 0f, out Vector2 vector);
        Assert.Equal(1.5f, half, 5);
        Assert.Equal(2f, end, 5);
        Assert.Equal(new Vector2(1.5f, 3), vector);
    }

    [Fact]
    public void SequenceChangedAndCountOccuranceFollowTheLatestInput()
    {
        using var appHost = Host.Setup();
        var changed = _VL_Collections_.Collections.SequenceChanged_P<int>.Create(appHost.RootContext);
        var count = _VL_Collections_.Collections.CountOccurance_P<string>.Create(appHost.RootContext, null);
        var results = new[] { new[] { 1, 2 }, new[] { 1, 2 }, new[] { 1, 3 } }.Select(input =>
        {
            appHost.FrameClock.Advance(Host.FrameSeconds);
            // result and unchanged are always opposites. The inputs 1,2 then 1,2 then 1,3 give
            // changed, unchanged, changed.
            changed = changed.Update(input.ToList(), out var result, out var unchanged);
            Assert.NotEqual(result, unchanged);
            return result;
        }).ToArray();
        Assert.Equal(new[] { true, false, true }, results);
        // On a fresh node, an empty first input does not count as a change.
        _VL_Collections_.Collections.SequenceChanged_P<int>.Create(appHost.RootContext).Update(new int[0], out var emptyChanged, out _);
        Assert.False(emptyChanged);

        // Counts each distinct string: a twice, b once. An empty input clears the counts.
        count = count.Update(new[] { "a", "b", "a" }, out var histogram);
        Assert.Equal(2, histogram["a"]);
        Assert.Equal(1, histogram["b"]);
        count.Update(new string[0], out var cleared);
        Assert.Empty(cleared);
    }

    [Fact]
    public void TreeNodeParentManagerAttachesToTheOneParentClaimingTheNode()
    {
        using var appHost = Host.Setup();
        var attached = new System.Collections.Generic.List<(string, int)>();
        // Manages parent claims for child 7, recording every (parent, child) attach call in order.
        var node = _VL_Collections_.Collections.Trees.Patching.TreeNodeParentManager_SetParent_P<string, int>.Create(appHost.RootContext, 7, (parent, child) => attached.Add((parent, child)), out var manager);
        var warnings = new System.Collections.Generic.List<bool>();
        node = node.ToggleWarning(out var toggle);
        using var subscription = toggle.Subscribe(warnings.Add);
        var a = manager.SetParent("a");
        node = node.ManyWannaBeParents(out var many);
        Assert.False(many);
        // A second claimant makes ManyWannaBeParents true until one claim is disposed.
        manager.SetParent("b");
        node = node.ManyWannaBeParents(out many);
        Assert.True(many);
        a.Dispose();
        node.ManyWannaBeParents(out many);
        Assert.False(many);
        // The recorded attaches are a, then no parent (null), then b once a's claim is gone. The
        // warning toggles on and then off.
        Assert.Equal(new[] { ("a", 7), (null, 7), ("b", 7) }, attached);
        Assert.Equal(new[] { true, false }, warnings);
    }

    [Fact]
    public void FromSequenceSustainKeepsTheSpreadWhileTheSequenceIsEqual()
    {
        using var appHost = Host.Setup();
        var node = FromSequence_Sustain_P<int>.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        node = node.Update(new System.Collections.Generic.List<int> { 1, 2, 3 }, out var first);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // An equal list on the next frame returns the same spread instance.
        node = node.Update(new System.Collections.Generic.List<int> { 1, 2, 3 }, out var again);
        // A shorter sequence in the same frame replaces the spread.
        node = node.Update(new[] { 1, 2 }, out var shorter);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // A sequence that throws gives an empty spread instead of the exception.
        node.Update(Throwing(), out var recovered);
        Assert.Equal(new[] { 1, 2, 3 }, first);
        Assert.Same(first, again);
        Assert.Equal(new[] { 1, 2 }, shorter);
        Assert.Empty(recovered);

        static System.Collections.Generic.IEnumerable<int> Throwing()
        {
            yield return 1;
            throw new System.InvalidOperationException();
        }
    }

    [Fact]
    public void SortNodesSortStablyAndReportFormerIndices()
    {
        using var appHost = Host.Setup();
        var sort = Sort_FormerIndex_P<float>.Create<_VL_Collections_.__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>(appHost.RootContext);
        var descending = SortDescending_FormerIndex_P<float>.Create<_VL_Collections_.__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>(appHost.RootContext);
        var orderBy = OrderBy_FormerIndex_P<float>.Create<_VL_Collections_.__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>(appHost.RootContext);
        var orderByDescending = OrderByDescending_FormerIndex_P<float>.Create<_VL_Collections_.__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // Former indices map outputs to inputs: sorted[i] = input[indices[i]], so 1, 2, 3 came
        // from positions 1, 2, 0.
        sort.Update(new[] { 3f, 1f, 2f }, out var sorted, out var indices);
        Assert.Equal(new[] { 1f, 2f, 3f }, sorted);
        Assert.Equal(new[] { 1, 2, 0 }, indices);
        descending.Update(new[] { 3f, 7f, 5f }, out sorted, out indices);
        Assert.Equal(new[] { 7f, 5f, 3f }, sorted);
        Assert.Equal(new[] { 1, 2, 0 }, indices);
        // Equal keys keep their order: 12 and 22 share the key 2.
        orderBy.Update(v => v % 10, new[] { 13f, 12f, 22f, 1f }, out sorted, out indices);
        Assert.Equal(new[] { 1f, 12f, 22f, 13f }, sorted);
        Assert.Equal(new[] { 3, 1, 2, 0 }, indices);
        // Keys are 3, 7, 7, so 7 and 17 come first in input order, giving indices 1, 2, 0.
        orderByDescending.Update(v => v % 10, new[] { 3f, 7f, 17f }, out sorted, out indices);
        Assert.Equal(new[] { 1, 2, 0 }, indices);
    }

    [Fact]
    public void RandomizerPermutesTheInputPerSeed()
    {
        using var appHost = Host.Setup();
        var node = Randomizer_P<string>.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        var input = Enumerable.Range(0, 20).Select(i => i.ToString()).ToArray();
        node = node.Update(input, 4, out var shuffled);
        // Sorting both sides shows the output is a permutation of the input.
        Assert.Equal(input.OrderBy(s => s), shuffled.OrderBy(s => s));
        Assert.NotEqual(input, shuffled);
        // A new node with seed 4 produces the same permutation.
        Randomizer_P<string>.Create(appHost.RootContext).Update(input, 4, out var again);
        Assert.Equal(shuffled, again);
        node.Update(new string[0], 4, out var empty);
        Assert.Empty(empty);
    }

    /// <summary>
    /// Minimal image that is its own data. It holds the caller's array as given and exposes it as
    /// read-only memory; Dispose has nothing to release.
    /// </summary>
    sealed class BytesImage : IImage, IImageData
    {
        readonly byte[] bytes;
        public BytesImage(params byte[] bytes) { this.bytes = bytes; }
        public IImageData GetData() => this;
        public ReadOnlyMemory<byte> Bytes => bytes;
        public void Dispose() { }
    }
}
