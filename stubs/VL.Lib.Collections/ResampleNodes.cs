// Stand-in for the runtime's resampling helpers: Hermite interpolation with tension and bias.
namespace VL.Lib.Collections
{
    public static partial class ResampleNodes
    {
        /// <summary>
        /// The value between y1 (mu 0) and y2 (mu 1) on the cubic Hermite curve whose tangents come from the neighbours y0 and y3;
        /// tension 1 flattens the tangents, bias shifts them towards the previous (positive) or the next (negative) segment.
        /// </summary>
        public static float HermiteInterpolate(float y0, float y1, float y2, float y3, float mu, float tension, float bias)
        {
            var mu2 = mu * mu;
            var mu3 = mu2 * mu;
            var m0 = (y1 - y0) * (1 + bias) * (1 - tension) / 2 + (y2 - y1) * (1 - bias) * (1 - tension) / 2;
            var m1 = (y2 - y1) * (1 + bias) * (1 - tension) / 2 + (y3 - y2) * (1 - bias) * (1 - tension) / 2;
            var a0 = 2 * mu3 - 3 * mu2 + 1;
            var a1 = mu3 - 2 * mu2 + mu;
            var a2 = mu3 - mu2;
            var a3 = -2 * mu3 + 3 * mu2;
            return a0 * y1 + a1 * m0 + a2 * m1 + a3 * y2;
        }
    }
}
