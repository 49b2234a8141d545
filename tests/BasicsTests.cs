/*
 * Tests the basic node library: the enum operator nodes, the 2D collision operations, the
 * BoundingBox process node and the channel sender nodes. The operations are static methods that
 * hand results back through out parameters. The process nodes are made with Create and are then
 * driven by one Update per frame after the frame clock advances. Each Update returns the node to
 * keep using, so the tests always reassign it. Nodes that hold channels are disposed at the end so
 * their channels close.
 */
#pragma warning disable CA1416 // CimType is a plain enum here; no WMI call is made
using System;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Mathematics;
using Xunit;
using Collision = _CoreLibBasics_._2D.Collision._Operations_;
using SenderOps = _CoreLibBasics_.Primitive.Sender._Operations_;

// CoreLibBasics: enum operator nodes, 2D collision, BoundingBox and the channel senders.
public class BasicsTests
{
    [Fact]
    public void EnumOperatorNodes()
    {
        using var appHost = Host.Setup();
        _CoreLibBasics_.System.DateTimeKind._Operations_.OperatorBitwiseOr(DateTimeKind.Utc, DateTimeKind.Local, out var or);
        _CoreLibBasics_.System.DateTimeKind._Operations_.OperatorBitwiseAnd(DateTimeKind.Utc, DateTimeKind.Local, out var and);
        _CoreLibBasics_.System.DateTimeKind._Operations_.NE(DateTimeKind.Utc, DateTimeKind.Utc, out var ne);
        _CoreLibBasics_.System.Management.CimType._Operations_.OperatorBitwiseAnd(System.Management.CimType.SInt16, System.Management.CimType.SInt32, out var cim);
        _CoreLibBasics_.Math.Tweener.TweenerMode._Operations_.OperatorEquals(TweenerMode.InOut, TweenerMode.InOut, out var eq);
        _CoreLibBasics_.Math.Tweener.TweenerTransition._Operations_.OperatorBitwiseExclusiveOr(TweenerTransition.Cubic, TweenerTransition.Cubic, out var xor);
        // Utc is 1 and Local is 2, so the bitwise OR yields 3, which has no named member. The AND
        // yields 0, which is Unspecified.
        Assert.Equal((DateTimeKind)3, or);
        Assert.Equal(DateTimeKind.Unspecified, and);
        Assert.False(ne);
        // In CimType, SInt16 is 2 and SInt32 is 3, and 2 AND 3 is 2, so the result is SInt16
        // again.
        Assert.Equal(System.Management.CimType.SInt16, cim);
        Assert.True(eq);
        // A value XORed with itself is zero, and this assertion pins Linear as the zero member.
        Assert.Equal(TweenerTransition.Linear, xor);
    }

    // Pin order decides the container; a circle near a corner misses the rectangle though its bounds overlap.
    [Theory]
    [InlineData(0f, 0f, 3f, 0.5f, 0.5f, 1f, true, false, true)]
    [InlineData(5f, 0f, 1f, 0f, 0f, 2f, false, false, false)]
    public void CircleRules(float x1, float y1, float r1, float x2, float y2, float r2, bool contains, bool containedBy, bool intersect)
    {
        // Each case runs the containment check twice with the pins swapped. Case one: the centres
        // are about 0.71 apart, and 0.71 plus 1 stays within 3, so the big circle contains the
        // small one but not the other way round. Case two: the centres are 5 apart, which is more
        // than 1 plus 2, so there is no intersection.
        Collision.CircleContainsCircle(new Circle(new Vector2(x1, y1), r1), new Circle(new Vector2(x2, y2), r2), out var c12);
        Collision.CircleContainsCircle(new Circle(new Vector2(x2, y2), r2), new Circle(new Vector2(x1, y1), r1), out var c21);
        Collision.CircleIntersectsCircle(new Circle(new Vector2(x1, y1), r1), new Circle(new Vector2(x2, y2), r2), out var i);
        Assert.Equal(contains, c12);
        Assert.Equal(containedBy, c21);
        Assert.Equal(intersect, i);
    }

    [Fact]
    public void RectRules()
    {
        var rect = new RectangleF(0, 0, 10, 10);
        // The point lies 2 from the centre, beyond radius 1. The assertion shows that a point
        // outside the circle reports false.
        Collision.CircleContainsPoint(new Circle(Vector2.Zero, 1), new Vector2(2, 0), out var inCircle);
        Assert.False(inCircle);
        // The nearest rectangle point is the corner (10,10), which is about 1.41 away from
        // (11,11). That is more than the radius 1.2, even though the circle's bounding square,
        // from 9.8 to 12.2, overlaps the rectangle.
        Collision.CircleIntersectsRect(new Circle(new Vector2(11, 11), 1.2f), rect, out var cornerMiss);
        // The inner rectangle reaches x = 15, past the right edge at 10, so it is not contained
        // even though the two overlap.
        Collision.RectContainsRect(rect, new RectangleF(5, 5, 10, 2), out var partly);
        Collision.RectContainsRect(rect, new RectangleF(2, 2, 3, 3), out var inside);
        Collision.RectIntersectsRect(rect, new RectangleF(5, 5, 10, 2), out var overlap);
        Collision.RectIntersectsRect(rect, new RectangleF(20, 0, 1, 1), out var apart);
        Assert.False(cornerMiss);
        Assert.False(partly);
        Assert.True(inside);
        Assert.True(overlap);
        Assert.False(apart);
    }

    // Job: 2D collision (RectContainsPoint, CircleIntersectsRect) and BoundingBox, recomputed only when its inputs change.
    [Fact]
    public void CollisionAndBoundingBox()
    {
        using var appHost = Host.Setup();
        Collision.RectContainsPoint(new RectangleF(0, 0, 10, 10), new Vector2(5, 5), out var inRect);
        // The centre is 1 away from the right edge at x = 10, within radius 1.2, so a hit on a
        // side counts.
        Collision.CircleIntersectsRect(new Circle(new Vector2(11, 5), 1.2f), new RectangleF(0, 0, 10, 10), out var sideHit);
        Assert.True(inRect);
        Assert.True(sideHit);
        var node = _CoreLibBasics_._3D.BoundingBox_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        node = node.Update(new Vector3(0, 0, 0), new Vector3(1, 2, 3), out var box);
        Assert.Equal(new BoundingBox(Vector3.Zero, new Vector3(1, 2, 3)), box);
        // The generated cache field is kept by reference so the next frame can show whether it was
        // rebuilt.
        var cache = node.__cache_JiqH7fdIR2FM5GapesC8W6;
        appHost.FrameClock.Advance(Host.FrameSeconds);
        node = node.Update(new Vector3(0, 0, 0), new Vector3(1, 2, 3), out box);
        // Equal inputs on a later frame leave the same cache object in place, so nothing was
        // recomputed.
        Assert.Same(cache, node.__cache_JiqH7fdIR2FM5GapesC8W6);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        node = node.Update(new Vector3(-1, 0, 0), new Vector3(1, 2, 3), out box);
        // A changed minimum is reflected in the output, so a change in the inputs does lead to a
        // recompute.
        Assert.Equal(new Vector3(-1, 0, 0), box.Minimum);
        ((IDisposable)node).Dispose();
    }

    // In an immutable context an unchanged frame keeps the instance, a changed one yields a new instance.
    [Fact]
    public void BoundingBoxImmutable()
    {
        using var appHost = Host.Setup();
        var node = _CoreLibBasics_._3D.BoundingBox_P.Create(NodeContext.Create(appHost, isImmutable: true));
        var first = node.Update(Vector3.Zero, Vector3.One, out _);
        // No frame advance happens here, yet the first Update still returns a different instance
        // from the one Create produced.
        Assert.NotSame(node, first);
        Assert.Same(first, first.Update(Vector3.Zero, Vector3.One, out _));
        Assert.NotSame(first, first.Update(Vector3.Zero, new Vector3(2), out var box));
        Assert.Equal(new Vector3(2), box.Maximum);
    }

    [Fact]
    public void ChannelSenderS()
    {
        using var appHost = Host.Setup();
        var node = _CoreLibBasics_.Primitive.ChannelNode.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // The node publishes 42 under the name "speed", and Receive reads it back through the same
        // root context.
        node = node.Update(42, "speed", out var active);
        SenderOps.Receive<object, object>(appHost.RootContext, "speed", true, out var value, out var success);
        Assert.True(active);
        Assert.Equal((42, true), (value, success));
        appHost.FrameClock.Advance(Host.FrameSeconds);
        node = node.Update(43, "speed", out active);
        SenderOps.Receive<object, object>(appHost.RootContext, "speed", true, out value, out _);
        Assert.Equal(43, value);
        ((IDisposable)node).Dispose();
        // After Dispose, a lookup under the same name fails, so disposing removes the channel.
        SenderOps.Receive<object, object>(appHost.RootContext, "speed", false, out _, out success);
        Assert.False(success);
        // A node from CreateDefault, which has no host context, still reports active.
        _CoreLibBasics_.Primitive.ChannelNode.CreateDefault().Update(1, "d", out var defaultActive);
        Assert.True(defaultActive);
    }

    // A new channel closes the old one; the value moves to the new channel on the same frame.
    [Fact]
    public void ChannelSenderObjectChannelSwitch()
    {
        using var appHost = Host.Setup();
        var node = _CoreLibBasics_.Primitive.S_ObjectChannel_CSK6ER2QaAeMsaOxOtI2cY.Create(appHost.RootContext);
        var key1 = new object();
        var key2 = Tuple.Create("b", 2);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        node = node.Update("a", key1, out var active);
        Assert.True(active);
        appHost.FrameClock.Advance(Host.FrameSeconds);
        // A fresh but equal tuple is passed here, and Receive with key2 later succeeds. This means
        // keys match by Tuple's value equality, not by reference.
        node = node.Update("b", Tuple.Create("b", 2), out active);
        SenderOps.Receive<object, object>(appHost.RootContext, key1, false, out _, out var oldSuccess);
        SenderOps.Receive<object, object>(appHost.RootContext, key2, false, out var value, out var success);
        Assert.True(active);
        Assert.False(oldSuccess);
        Assert.Equal(("b", true), (value, success));
        ((IDisposable)node).Dispose();
        _CoreLibBasics_.Primitive.S_ObjectChannel_CSK6ER2QaAeMsaOxOtI2cY.CreateDefault().Update("d", key1, out var defaultActive);
        Assert.True(defaultActive);
    }
}
