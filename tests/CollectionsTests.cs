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
    const float Eps = 1e-5f;

    [Fact]
    public void StartCreatesThePartsApplicationPatches()
    {
        using var appHost = Host.Setup();
        var patches = Host.CreateApplications(appHost);
        Host.Frame(appHost, patches);
        Assert.Contains(patches, p => p is _VL_Collections_.__auto.VL_CollectionsApplication_P);
        Assert.Contains(patches, p => p is _VL_Algorithms_.Main.VL_AlgorithmsApplication_P);
        Assert.Contains(patches, p => p is _GaussianSpread_.Collections.Spread.GaussianSpreadApplication_P);
    }

    [Fact]
    public void ISpreadCountsUpFromStartAndKeepsItsSpread()
    {
        using var appHost = Host.Setup();
        var node = I_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        node = node.Update(3, 4, out var first);
        Assert.Equal(new[] { 3, 4, 5, 6 }, first);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        node = node.Update(3, 4, out var second);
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
        node.Update(10, 1, alignment, phase, 4, out var output);
        Assert.Equal(expected.Select(v => v + 10), output, (a, b) => MathF.Abs(a - b) < Eps);
    }

    [Fact]
    public void CircleSpreadPutsCountPointsOnTheCircleOfWidth()
    {
        using var appHost = Host.Setup();
        var node = CircleSpread_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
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
        rectangle.Update(Vector2.Zero, new Vector2(1, 1), 2, out var corners);
        var expected = new[] { new Vector2(-0.5f, 0.5f), new Vector2(0, 0.5f), new Vector2(0.5f, 0.5f), new Vector2(0.5f, 0),
                               new Vector2(0.5f, -0.5f), new Vector2(0, -0.5f), new Vector2(-0.5f, -0.5f), new Vector2(-0.5f, 0) };
        Assert.Equal(expected, corners, (a, b) => Vector2.Distance(a, b) < Eps);

        // Radius 0.2, 3 arc steps and 2 straight steps per side: every point lies on the rounded outline.
        roundRect.Update(Vector2.Zero, new Vector2(2, 1), 0.2f, 3, 2, out var rounded);
        Assert.Equal(4 * (2 + 3), rounded.Count);
        foreach (var p in rounded)
        {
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
        node = node.Update(5, 2, 7, 100, out var first);
        Assert.Equal(100, first.Count);
        Assert.All(first, v => Assert.InRange(v, 4f, 6f));
        node = node.Update(5, 2, 7, 100, out var again);
        Assert.Same(first, again);
        RandomSpread_P.Create(appHost.RootContext).Update(5, 2, 7, 100, out var sameSeed);
        Assert.Equal(first, sameSeed);
        node.Update(5, 2, 8, 100, out var otherSeed);
        Assert.NotEqual(first, otherSeed);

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
        grid.Update(new Vector3(0, 0, 1), new Vector3(1, 2, 1), LinearSpreadAlignment.Centered, Vector3.Zero, new Int3(2, 2, 1), out var cells);
        var expected = new[] { new Vector3(-0.25f, -0.5f, 1), new Vector3(0.25f, -0.5f, 1), new Vector3(-0.25f, 0.5f, 1), new Vector3(0.25f, 0.5f, 1) };
        Assert.Equal(expected, cells, (a, b) => Vector3.Distance(a, b) < Eps);

        hex = hex.Update(new Vector2(3, 4), 0.1f, false, new Int2(1, 1), out var single);
        Assert.Equal(new Vector2(3, 4), Assert.Single(single));
        hex.Update(new Vector2(3, 4), 0.1f, true, new Int2(2, 3), out var hexes);
        Assert.Equal(6, hexes.Count);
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
        store.Update(new[] { 1, 2, 3 }.Where(i => i > 0), out var stored);
        Assert.Equal(new[] { 1, 2, 3 }, stored);

        fromValue = fromValue.Update(5, false, out var five);
        fromValue = fromValue.Update(5, false, out var sameFive);
        fromValue = fromValue.Update(5, true, out var forcedFive);
        Assert.Equal(new[] { 5 }, five);
        Assert.Same(five, sameFive);
        Assert.NotSame(five, forcedFive);
        Assert.Equal(new[] { 5 }, forcedFive);

        fromImage = fromImage.Update(new BytesImage(1, 2, 3, 4), out var bytes);
        fromImage.Update(new BytesImage(5, 6, 7, 8), out var next);
        Assert.Same(bytes, next);
        Assert.Equal(new byte[] { 5, 6, 7, 8 }, next);
    }

    sealed class BytesImage : IImage, IImageData
    {
        readonly byte[] bytes;
        public BytesImage(params byte[] bytes) { this.bytes = bytes; }
        public IImageData GetData() => this;
        public ReadOnlyMemory<byte> Bytes => bytes;
        public void Dispose() { }
    }
}
