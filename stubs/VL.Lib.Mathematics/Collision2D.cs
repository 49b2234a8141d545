// Stand-in for the runtime's 2D shapes and collision tests of VL.Lib.Mathematics: a circle (centre, radius) and the
// containment and intersection tests between circles, points and axis-aligned rectangles that the Collision nodes call.
using System;
using Stride.Core.Mathematics;

namespace VL.Lib.Mathematics
{
    public struct Circle : IEquatable<Circle>
    {
        public Vector2 Center;
        public float Radius;

        public Circle(Vector2 center, float radius) { Center = center; Radius = radius; }

        public bool Equals(Circle other) => Center == other.Center && Radius == other.Radius;
        public override bool Equals(object obj) => obj is Circle c && Equals(c);
        public override int GetHashCode() => HashCode.Combine(Center, Radius);
    }

    public static class Collision2D
    {
        public static bool CircleContainsCircle(ref Circle circle1, ref Circle circle2)
            => Vector2.Distance(circle1.Center, circle2.Center) + circle2.Radius <= circle1.Radius;

        public static bool CircleContainsPoint(ref Circle circle, ref Vector2 point)
            => Vector2.DistanceSquared(circle.Center, point) <= circle.Radius * circle.Radius;

        public static bool CircleIntersectsCircle(ref Circle circle1, ref Circle circle2)
        {
            var r = circle1.Radius + circle2.Radius;
            return Vector2.DistanceSquared(circle1.Center, circle2.Center) <= r * r;
        }

        public static bool CircleIntersectsRect(ref Circle circle, ref RectangleF rect)
        {
            // The rectangle's point nearest to the centre lies within the radius.
            var nearest = new Vector2(
                MathUtil.Clamp(circle.Center.X, rect.Left, rect.Right),
                MathUtil.Clamp(circle.Center.Y, rect.Top, rect.Bottom));
            return Vector2.DistanceSquared(circle.Center, nearest) <= circle.Radius * circle.Radius;
        }

        public static void RectContainsPoint(ref RectangleF rect, ref Vector2 point, out bool result)
            => result = point.X >= rect.Left && point.X <= rect.Right && point.Y >= rect.Top && point.Y <= rect.Bottom;

        public static void RectContainsRect(ref RectangleF rect1, ref RectangleF rect2, out bool result)
            => result = rect2.Left >= rect1.Left && rect2.Right <= rect1.Right && rect2.Top >= rect1.Top && rect2.Bottom <= rect1.Bottom;

        public static void RectIntersectsRect(ref RectangleF rect1, ref RectangleF rect2, out bool result)
            => result = rect1.Left <= rect2.Right && rect2.Left <= rect1.Right && rect1.Top <= rect2.Bottom && rect2.Top <= rect1.Bottom;
    }
}
