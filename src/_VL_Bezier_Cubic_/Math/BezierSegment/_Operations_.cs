/*
 * Blends two cubic segments by interpolating each of their four points with the same scalar
 * through the adaptive Lerp of T.
 */
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;

namespace _VL_Bezier_Cubic_.Math.BezierSegment
{
    public static class _Operations_
    {
        /// <summary>Blends two segments point by point.</summary>
        [Element(DocumentId = "Ve9QvEWam1QMhGjejnDn64", PersistentId = "Yq2dNf6HsW9kRt3CmV8bLx")]
        [Name("Lerp")]
        public static void Lerp<T, AdM>([Pin(Name = "Input")] BezierSegment_R<T> Input_In, [Pin(Name = "Input 2")] BezierSegment_R<T> Input_2_In, [Pin(Name = "Scalar")] float Scalar_In, [Pin(Name = "Output")] out BezierSegment_R<T> Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveLerp<T>
        {
            AdM.Lerp(Input_In.P0, Input_2_In.P0, Scalar_In, out var p0);
            AdM.Lerp(Input_In.P1, Input_2_In.P1, Scalar_In, out var p1);
            AdM.Lerp(Input_In.P2, Input_2_In.P2, Scalar_In, out var p2);
            AdM.Lerp(Input_In.P3, Input_2_In.P3, Scalar_In, out var p3);
            // Join is called on the first input, so the result copies that input's base data and
            // the second input only contributes points; neither input is changed.
            Output_Out = Input_In.Join(p0, p1, p2, p3);
        }
    }
}
