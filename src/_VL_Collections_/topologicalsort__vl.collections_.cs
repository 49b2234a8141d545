/*
 * Supplies concrete arithmetic, comparison, constant, range, interpolation and default-value
 * operations for the fixed set of types listed on the struct: Int32, float, Spread of float, the
 * Stride Vector2, Vector3 and Vector4 types, Stream, KeyValuePair of float and Int32, and
 * ITraverseCommand. Each static method copies its inputs into locals and forwards them, in the
 * same order, to the matching _Operations_ routine for that type, returning the answer through an
 * out parameter. The struct keeps no state, so its methods can be called in any order. UnitRange
 * and the KeyValuePair CreateDefault pass this struct back in as a type argument, so those generic
 * routines can reach the operations defined here for their element types.
 */
using System;
using System.Collections.Generic;
using VL.Lib.Collections;
using _VL_Collections_.Collections.Spread;

namespace _VL_Collections_
{
    /// <summary>
    /// Stateless value type whose only job is to satisfy each listed IAdaptive interface with a
    /// static forwarding method. Adding a new interface here requires a matching static overload
    /// below, and every overload is told apart from the others only by its parameter and out types.
    /// </summary>
    public struct __AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW : _CoreLibBasics_.Math.IAdaptiveOperatorGreater<Int32>, _CoreLibBasics_.Math.IAdaptiveOperatorLess<Int32>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<float>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<float>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide<float>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<float>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveOne<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveZero<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.IAdaptiveOne<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.IAdaptiveZero<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector4>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<Stride.Core.Mathematics.Vector4>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide<Stride.Core.Mathematics.Vector4>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector4>, _CoreLibBasics_.Math.IAdaptiveOne<Stride.Core.Mathematics.Vector4>, _CoreLibBasics_.Math.IAdaptiveZero<Stride.Core.Mathematics.Vector4>, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<Stride.Core.Mathematics.Vector4>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<Stride.Core.Mathematics.Vector4>, _CoreLibBasics_.Math.IAdaptiveLerp<float>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<float>>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<float>, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<float>, _CoreLibBasics_.Math.IAdaptiveOne<float>, _CoreLibBasics_.Math.IAdaptiveZero<float>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<bool>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<int>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.IO.Stream>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.Collections.Generic.KeyValuePair<float, int>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.Trees.ITraverseCommand>
    {
        // Integer comparison used by code that depends on IAdaptiveOperatorGreater<Int32>; the
        // answer arrives in Result_Out instead of a return value.
        public static void OperatorGreater(Int32 Input_In, Int32 Input_2_In, out bool Result_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            // _selfOut is the first input, so Result_Out reports whether Input_In is greater than
            // Input_2_In; for example 3 and 5 give false. Swapping the two locals would turn this
            // into a less-than test.
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater( _selfOut,  x1, out Result_Out);
        }
        // Mirror of OperatorGreater; with 3 and 5 as inputs Result_Out is true, because the first
        // input is the left-hand operand.
        public static void OperatorLess(Int32 Input_In, Int32 Input_2_In, out bool Result_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorLess( _selfOut,  x1, out Result_Out);
        }
        // Float subtraction with the first input on the left: 5 and 2 give 3, while reversing the
        // arguments gives -3.
        public static void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus( _selfOut,  x1, out Output_Out);
        }
        // Float multiplication; the operand order does not change the product but is kept the same
        // as in the other forwarders.
        public static void OperatorMultiply(float Input_In, float Input_2_In, out float Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply( _selfOut,  x1, out Output_Out);
        }
        // Float division with Input_In as the dividend and Input_2_In as the divisor, so 6 and 3
        // give 2. The result for a zero divisor is set by Float32._Operations_, not here.
        public static void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide( _selfOut,  x1, out Output_Out);
        }
        // Float addition, forwarded unchanged to Float32._Operations_.
        public static void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus( _selfOut,  x1, out Output_Out);
        }
        // The Vector2 group mirrors the float one; minus, multiply and divide are applied to the
        // vector pair in the order given, with the first input on the left.
        public static void OperatorMinus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_._2D.Vector2._Operations_.OperatorMinus( _selfOut,  x1, out Output_Out);
        }
        // Multiplies two Vector2 values; how the components combine is decided by
        // Vector2._Operations_, and OperatorMultiply_Scale is the overload for a vector times a
        // float.
        public static void OperatorMultiply(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_._2D.Vector2._Operations_.OperatorMultiply( _selfOut,  x1, out Output_Out);
        }
        // Divides the first Vector2 by the second, keeping the first input as the dividend.
        public static void OperatorDivide(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_._2D.Vector2._Operations_.OperatorDivide( _selfOut,  x1, out Output_Out);
        }
        public static void OperatorPlus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_._2D.Vector2._Operations_.OperatorPlus( _selfOut,  x1, out Output_Out);
        }
        // Takes no inputs; provides the Vector2 one value for generic code that needs a
        // multiplicative or upper-bound constant.
        public static void One(out Stride.Core.Mathematics.Vector2 One_Out)
        {
    
            _CoreLibBasics_._2D.Vector2._Operations_.One( out One_Out);
        }
        // Provides the Vector2 zero value, the additive identity, for generic code such as range
        // construction.
        public static void Zero(out Stride.Core.Mathematics.Vector2 Zero_Out)
        {
    
            _CoreLibBasics_._2D.Vector2._Operations_.Zero( out Zero_Out);
        }
        // The generic UnitRange is given this struct as its implementation type, so any constant
        // it needs for Vector2 can be found among the One and Zero overloads defined here.
        public static void UnitRange(out VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> Range_Out)
        {
    
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<Stride.Core.Mathematics.Vector2,__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>( out Range_Out);
        }
        // Scales a Vector2 by a float; this is a separate overload from the vector-by-vector
        // OperatorMultiply, and the scalar is always the second argument.
        public static void OperatorMultiply_Scale(Stride.Core.Mathematics.Vector2 Input_In, float Scalar_In, out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var _selfOut = Input_In;
            var Scalar = Scalar_In;

            _CoreLibBasics_._2D.Vector2._Operations_.OperatorMultiply_Scale( _selfOut,  Scalar, out Output_Out);
        }
        // The Vector3 group follows the same pattern as Vector2, forwarding to
        // _3D.Vector3._Operations_ with the first input as the left-hand operand.
        public static void OperatorMinus(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_._3D.Vector3._Operations_.OperatorMinus( _selfOut,  x1, out Output_Out);
        }
        public static void OperatorMultiply(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_._3D.Vector3._Operations_.OperatorMultiply( _selfOut,  x1, out Output_Out);
        }
        public static void OperatorDivide(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_._3D.Vector3._Operations_.OperatorDivide( _selfOut,  x1, out Output_Out);
        }
        public static void OperatorPlus(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_._3D.Vector3._Operations_.OperatorPlus( _selfOut,  x1, out Output_Out);
        }
        // One and Zero for Vector3 give the constants that the Vector3 UnitRange below can reach
        // through this struct.
        public static void One(out Stride.Core.Mathematics.Vector3 One_Out)
        {
    
            _CoreLibBasics_._3D.Vector3._Operations_.One( out One_Out);
        }
        public static void Zero(out Stride.Core.Mathematics.Vector3 Zero_Out)
        {
    
            _CoreLibBasics_._3D.Vector3._Operations_.Zero( out Zero_Out);
        }
        // Same pattern as the Vector2 UnitRange: the struct is passed as its own implementation,
        // so the generic routine can use the Vector3 constants defined here.
        public static void UnitRange(out VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector3> Range_Out)
        {
    
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<Stride.Core.Mathematics.Vector3,__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>( out Range_Out);
        }
        public static void OperatorMultiply_Scale(Stride.Core.Mathematics.Vector3 Input_In, float Scalar_In, out Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var _selfOut = Input_In;
            var Scalar = Scalar_In;

            _CoreLibBasics_._3D.Vector3._Operations_.OperatorMultiply_Scale( _selfOut,  Scalar, out Output_Out);
        }
        // Vector4 operations are routed to the _3D namespace, as the Vector3 ones are; only the
        // element type differs.
        public static void OperatorMinus(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_._3D.Vector4._Operations_.OperatorMinus( _selfOut,  x1, out Output_Out);
        }
        public static void OperatorMultiply(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_._3D.Vector4._Operations_.OperatorMultiply( _selfOut,  x1, out Output_Out);
        }
        public static void OperatorDivide(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_._3D.Vector4._Operations_.OperatorDivide( _selfOut,  x1, out Output_Out);
        }
        public static void OperatorPlus(Stride.Core.Mathematics.Vector4 Input_In, Stride.Core.Mathematics.Vector4 Input_2_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            var _selfOut = Input_In;
            var x1 = Input_2_In;

            _CoreLibBasics_._3D.Vector4._Operations_.OperatorPlus( _selfOut,  x1, out Output_Out);
        }
        public static void One(out Stride.Core.Mathematics.Vector4 One_Out)
        {
    
            _CoreLibBasics_._3D.Vector4._Operations_.One( out One_Out);
        }
        public static void Zero(out Stride.Core.Mathematics.Vector4 Zero_Out)
        {
    
            _CoreLibBasics_._3D.Vector4._Operations_.Zero( out Zero_Out);
        }
        // Builds the Vector4 unit range through the generic routine, with this struct supplying
        // the Vector4 constants it needs.
        public static void UnitRange(out VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector4> Range_Out)
        {
    
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<Stride.Core.Mathematics.Vector4,__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>( out Range_Out);
        }
        public static void OperatorMultiply_Scale(Stride.Core.Mathematics.Vector4 Input_In, float Scalar_In, out Stride.Core.Mathematics.Vector4 Output_Out)
        {
            var _selfOut = Input_In;
            var Scalar = Scalar_In;

            _CoreLibBasics_._3D.Vector4._Operations_.OperatorMultiply_Scale( _selfOut,  Scalar, out Output_Out);
        }
        // Float interpolation. The inputs become Start, End and Scalar in that fixed order, so
        // swapping the first two reverses the direction of the interpolation; the blend formula
        // itself is in Float32._Operations_.
        public static void Lerp(float Input_In, float Input_2_In, float Scalar_In, out float Output_Out)
        {
            var Start = Input_In;
            var End = Input_2_In;
            var Scalar = Scalar_In;

            _CoreLibBasics_.Primitive.Float32._Operations_.Lerp( Start,  End,  Scalar, out Output_Out);
        }
        // Unlike most methods here, this one assigns the out parameter from a returned value,
        // taking the default Spread of float from the Spread operations in this library.
        public static void CreateDefault(out VL.Lib.Collections.Spread<float> Output_Out)
        {
    
            Output_Out = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>();
        }
        // Float-by-float scale, a separate overload from OperatorMultiply so that code needing
        // IAdaptiveOperatorMultiply_Scale<float> has a match.
        public static void OperatorMultiply_Scale(float Input_In, float Scalar_In, out float Output_Out)
        {
            var _selfOut = Input_In;
            var Scalar = Scalar_In;

            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply_Scale( _selfOut,  Scalar, out Output_Out);
        }
        // Float unit range, resolved through this struct in the same way as the vector unit
        // ranges.
        public static void UnitRange(out VL.Lib.Mathematics.Range<float> Range_Out)
        {
    
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<float,__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>( out Range_Out);
        }
        // The float constants one and zero; the float UnitRange above can reach them through this
        // struct.
        public static void One( out float One_Out)
        {
    
            _CoreLibBasics_.Primitive.Float32._Operations_.One( out One_Out);
        }
        public static void Zero( out float Zero_Out)
        {
    
            _CoreLibBasics_.Primitive.Float32._Operations_.Zero( out Zero_Out);
        }
        // The Boolean, Int32 and float defaults are all taken from the one CreateDefault_Generic
        // routine, with the type given as its type argument.
        public static void CreateDefault(out Boolean Output_Out)
        {
    
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<Boolean>( out Output_Out);
        }
        public static void CreateDefault(out Int32 Output_Out)
        {
    
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<Int32>( out Output_Out);
        }
        // The Stream default is returned by the IO Stream operations rather than produced by the
        // generic routine, so what it yields is decided there.
        public static void CreateDefault(out System.IO.Stream Output_Out)
        {
    
            Output_Out = _CoreLibBasics_.IO.Stream._Operations_.CreateDefault();
        }
        public static void CreateDefault(out float Output_Out)
        {
    
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<float>( out Output_Out);
        }
        // Passes this struct as the implementation type, so the KeyValuePair default can build its
        // float key and Int32 value through the float and Int32 CreateDefault overloads in this
        // struct.
        public static void CreateDefault(out System.Collections.Generic.KeyValuePair<float,Int32> Output_Out)
        {
    
            Output_Out = _VL_Collections_.Collections.Common.KeyValuePair._Operations_.CreateDefault<float,Int32,__AdaptiveImplementations__CsYvmiCXzFgMbCg5YvFjkW>();
        }
        // The ITraverseCommand default is taken from the Trees Command operations' CreateDefault_H
        // and handed back through the out parameter.
        public static void CreateDefault(out VL.Lib.Collections.Trees.ITraverseCommand Output_Out)
        {
    
            Output_Out = _VL_Collections_.Collections.Trees.Command._Operations_.CreateDefault_H();
        }

    }
}
