/*
 * Supplies the default-value and linear-interpolation operations for cubic Bezier segments of
 * Vector3 points and for Vector3 itself, as static methods on one struct. Each method forwards its
 * inputs to a core or Bezier-library operation and hands back that result through an out
 * parameter. The segment versions pass this struct as a type argument to their generic operations.
 */
global using _VL_Bezier_Cubic_;
using System;
using VL.Core;
using VL.Lib.Collections;
using VL.Core.CompilerServices;
namespace _VL_Bezier_Cubic_
{
    /// <summary>
    /// Implements two interfaces for the segment type and two for Vector3, so it can be used
    /// wherever either adaptive default or lerp is required.
    /// </summary>
    public struct __AdaptiveImplementations__Ve9QvEWam1QMhGjejnDn64 :
        _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<_VL_Bezier_Cubic_.Math.BezierSegment_R<Stride.Core.Mathematics.Vector3>>,
        _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector3>,
        _CoreLibBasics_.Math.IAdaptiveLerp<_VL_Bezier_Cubic_.Math.BezierSegment_R<Stride.Core.Mathematics.Vector3>>,
        _CoreLibBasics_.Math.IAdaptiveLerp<Stride.Core.Mathematics.Vector3>
    {
        public static void CreateDefault(out _VL_Bezier_Cubic_.Math.BezierSegment_R<Stride.Core.Mathematics.Vector3> Output_Out)
        {
            // The struct passes itself as the generic argument, so the segment's CreateDefault is
            // bound to this set of implementations.
            var _OutputVariable = global::_VL_Bezier_Cubic_.Math.BezierSegment_R<Stride.Core.Mathematics.Vector3>.CreateDefault<__AdaptiveImplementations__Ve9QvEWam1QMhGjejnDn64>();
            Output_Out = _OutputVariable;
        }
        public static void CreateDefault(out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // A Vector3 default comes straight from the core Vector3 operations, with no generic
            // indirection.
            var _OutputVariable = global::_CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
            Output_Out = _OutputVariable;
        }
        public static void Lerp(global::_VL_Bezier_Cubic_.Math.BezierSegment_R<Stride.Core.Mathematics.Vector3> Input_In, global::_VL_Bezier_Cubic_.Math.BezierSegment_R<Stride.Core.Mathematics.Vector3> Input_2_In, float Scalar_In, out _VL_Bezier_Cubic_.Math.BezierSegment_R<Stride.Core.Mathematics.Vector3> Output_Out)
        {
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<Stride.Core.Mathematics.Vector3> _in = Input_In;
            global::_VL_Bezier_Cubic_.Math.BezierSegment_R<Stride.Core.Mathematics.Vector3> second = Input_2_In;
            float fraction = Scalar_In;
            // Both the point type and this struct are given as type arguments, tying the segment
            // lerp to the same implementation set used by CreateDefault.
            global::_VL_Bezier_Cubic_.Math.BezierSegment._Operations_.Lerp<Stride.Core.Mathematics.Vector3, __AdaptiveImplementations__Ve9QvEWam1QMhGjejnDn64>(_in, second, fraction, out var _OutputVariable);
            Output_Out = _OutputVariable;
        }
        public static void Lerp(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, float Scalar_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            Stride.Core.Mathematics.Vector3 _in = Input_In;
            Stride.Core.Mathematics.Vector3 second = Input_2_In;
            float fraction = Scalar_In;
            // Scalar_In is passed on as the fraction unchanged; no clamping happens here.
            global::_CoreLibBasics_._3D.Vector3._Operations_.Lerp(_in, second, fraction, out var _OutputVariable);
            Output_Out = _OutputVariable;
        }
    }
}
