// Stands in for the runtime's Bezier helpers: the curve parameter at which a cubic Bezier of one dimension reaches
// a given value (the time axis of a transition curve, rising from x0 to x3).
using System;

namespace VL.Lib.Bezier
{
    public static class BezierHelpers
    {
        static double Cubic(double t, double p0, double p1, double p2, double p3)
        {
            var u = 1 - t;
            return u * u * u * p0 + 3 * u * u * t * p1 + 3 * u * t * t * p2 + t * t * t * p3;
        }

        /// <summary>The parameter t in [0, 1] where the curve reaches x; the nearer end when x lies outside.</summary>
        public static double InverseBezier(double x, double x0, double x1, double x2, double x3)
        {
            double lo = 0, hi = 1;
            var rising = x3 >= x0;
            for (int i = 0; i < 64; i++)
            {
                var mid = (lo + hi) / 2;
                var below = Cubic(mid, x0, x1, x2, x3) < x;
                if (below == rising) lo = mid; else hi = mid;
            }
            return (lo + hi) / 2;
        }
    }
}
