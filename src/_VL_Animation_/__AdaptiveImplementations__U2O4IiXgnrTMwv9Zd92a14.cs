/*
 * Supplies concrete float, double, Vector2 and Vector3 operations for generic code by implementing
 * a long list of adaptive interfaces on one struct that declares no fields. Each static method
 * takes its arguments by value, makes exactly one call, and returns that call's result through an
 * out parameter. The call goes either to a per-type operations class (Float32, Float64, Vector2 or
 * Vector3) or to a generic helper for ranges, NaN handling, zero components, delegate defaults or
 * oscillators. Those generic helpers receive this same struct as their implementation type
 * argument, so any adaptive operation they need for the element type resolves to a member declared
 * below. The struct holds no state of its own.
 */
using System;
using System.Buffers;
using System.Collections.Immutable;
using System.Reactive;
using System.Reactive.Subjects;
using Microsoft.Extensions.DependencyInjection;
using VL.Core;
using VL.Core.CompilerServices;

namespace _VL_Animation_ {
/// <summary>
/// Acts as a lookup table: which overload runs is decided purely by C# overload resolution on the
/// argument and out-parameter types. For example, OperatorMinus with two float arguments binds to
/// the float version, while the same call with two Vector3 arguments binds to the Vector3 version.
/// Because the struct has no fields, a default instance carries nothing, and all members are
/// static. The interface list pairs each element type with the members it needs; double gets only
/// range, one/zero, clamp, less-than and the four arithmetic operators.
/// </summary>
public struct __AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14
         : _CoreLibBasics_.Math.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveOne<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveZero<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorMinus<float>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<float>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorPlus<float>, 
        _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<float>, 
        _CoreLibBasics_.Math.IAdaptiveOne<float>, 
        _CoreLibBasics_.Math.IAdaptiveZero<float>, 
        _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.Ranges.IAdaptiveWrap_Range<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveZMOD<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveNE<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.Ranges.IAdaptiveClamp_Range<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.Func<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.Vector2>>, 
        _CoreLibBasics_.Math.Ranges.IAdaptiveMirror_Range<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorDivide<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.Ranges.IAdaptiveMirror_UnitRange<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveAbs<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveFloor_Float<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorPlus<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveOne<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveZero<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.Ranges.IAdaptiveWrap_Range<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveZMOD<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveNE<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.Ranges.IAdaptiveClamp_Range<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.Func<Stride.Core.Mathematics.Vector3, Stride.Core.Mathematics.Vector3>>, 
        _CoreLibBasics_.Math.Ranges.IAdaptiveMirror_Range<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorDivide<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.Ranges.IAdaptiveMirror_UnitRange<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveAbs<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveFloor_Float<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>, 
        _VL_Animation_.Animation.Functions.IAdaptiveCreateOscillator<float>, 
        _CoreLibBasics_.System.Conversion.IAdaptiveToFloat32<float>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorMinus_Negate<float>, 
        _CoreLibBasics_.Math.IAdaptiveCos<float>, 
        _CoreLibBasics_.System.Conversion.IAdaptiveToFloat64<float>, 
        _CoreLibBasics_.Math.IAdaptiveRound_Float<float>, 
        _CoreLibBasics_.Math.IAdaptiveSin<float>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorDivide_Scale<float>, 
        _CoreLibBasics_.Math.IAdaptiveAvoidNaN<float>, 
        _CoreLibBasics_.Math.IAdaptiveIsNaN<float>, 
        _CoreLibBasics_.Math.IAdaptiveNE<float>, 
        _CoreLibBasics_.Math.IAdaptiveZero_Component<float>, 
        _VL_Animation_.Animation.Functions.IAdaptiveCreateOscillator<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorMinus_Negate<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveRound_Float<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorDivide_Scale<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveAvoidNaN<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveZero_Component<Stride.Core.Mathematics.Vector2>, 
        _CoreLibBasics_.Math.IAdaptiveIsNaN<Stride.Core.Mathematics.Vector2>, 
        _VL_Animation_.Animation.Functions.IAdaptiveCreateOscillator<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorMinus_Negate<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveRound_Float<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorDivide_Scale<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveAvoidNaN<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveZero_Component<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.IAdaptiveIsNaN<Stride.Core.Mathematics.Vector3>, 
        _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<double>, 
        _CoreLibBasics_.Math.IAdaptiveOne<double>, 
        _CoreLibBasics_.Math.IAdaptiveZero<double>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorGreaterThan<float>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<float>, 
        _CoreLibBasics_.Math.IAdaptiveCyclesToRadians<float>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorLess<float>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorGreater<float>, 
        _CoreLibBasics_.Math.Ranges.IAdaptiveClamp_UnitRange<double>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorLess<double>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorMinus<double>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<double>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorDivide<double>, 
        _CoreLibBasics_.Math.IAdaptiveOperatorPlus<double> {
// Vector2 subtraction: overload resolution picks this over the float, double and Vector3 versions
// when both inputs are Vector2. The inputs are copied into locals first. Vector2 is a value type
// passed by value, so these copies do not change what the Vector2 operations class receives.
public static void OperatorMinus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Input = Input_In;
    Stride.Core.Mathematics.Vector2 Input_2 = Input_2_In;
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorMinus(Input, Input_2, out Output );
    Output_Out = Output;
}

// The second operand is a single float Scalar rather than another Vector2, which is what separates
// this member from OperatorMultiply further down. A Vector2 with Scalar 2f resolves here, whereas
// two Vector2 operands resolve to the componentwise-multiply overload instead.
public static void OperatorMultiply_Scale(Stride.Core.Mathematics.Vector2 Input_In, float Scalar_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Input = Input_In;
    float Scalar = Scalar_In;
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorMultiply_Scale(Input, Scalar, out Output );
    Output_Out = Output;
}

// Vector2 addition, forwarded unchanged to the Vector2 operations class. Together with the minus
// and scale members above, it forms the minus/scale/plus trio that the interface list declares for
// each of float, Vector2 and Vector3.
public static void OperatorPlus(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Input = Input_In;
    Stride.Core.Mathematics.Vector2 Input_2 = Input_2_In;
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorPlus(Input, Input_2, out Output );
    Output_Out = Output;
}

// Builds the Vector2 unit range through the generic range helper, not the Vector2 operations
// class. Passing this struct as the second type argument means any Vector2 operation the helper
// relies on is answered by a member of this struct, such as the One and Zero overloads that
// follow.
public static void UnitRange(out VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> Range_Out) {
    VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> Range;
    // The element type and the implementation type must stay paired here. Passing another
    // implementation struct would route the helper's Vector2 needs to a different member set.
    global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<Stride.Core.Mathematics.Vector2, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(out Range );
    Range_Out = Range;
}

// The Vector2 one-value is taken from the Vector2 operations class and passed through untouched.
// It is one of the members the generic UnitRange and range helpers can reach via this struct.
public static void One(out Stride.Core.Mathematics.Vector2 One_Out) {
    Stride.Core.Mathematics.Vector2 One;
    global::_CoreLibBasics_._2D.Vector2._Operations_.One(out One );
    One_Out = One;
}

// The Vector2 zero comes from the Vector2 operations class. This path is separate from
// Zero_Component for Vector2, which goes through the generic helper instead. The two are distinct
// members and can be changed independently.
public static void Zero(out Stride.Core.Mathematics.Vector2 Zero_Out) {
    Stride.Core.Mathematics.Vector2 Zero;
    global::_CoreLibBasics_._2D.Vector2._Operations_.Zero(out Zero );
    Zero_Out = Zero;
}

// float subtraction, forwarded to the Float32 operations class. The float members in this block
// are also what the generic helpers and the float oscillator factory can reach, since each is
// given this struct as its implementation.
public static void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out) {
    float Input = Input_In;
    float Input_2 = Input_2_In;
    float Output;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus(Input, Input_2, out Output );
    Output_Out = Output;
}

// Both operands are float, so the signature is identical to OperatorMultiply(float, float). The
// two stay distinct members because they fill different interfaces
// (IAdaptiveOperatorMultiply_Scale<float> versus IAdaptiveOperatorMultiply<float>) and forward to
// different Float32 calls.
public static void OperatorMultiply_Scale(float Input_In, float Scalar_In, out float Output_Out) {
    float Input = Input_In;
    float Scalar = Scalar_In;
    float Output;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply_Scale(Input, Scalar, out Output );
    Output_Out = Output;
}

// float addition, forwarded to the Float32 operations class. This completes the float
// minus/scale/plus trio.
public static void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out) {
    float Input = Input_In;
    float Input_2 = Input_2_In;
    float Output;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(Input, Input_2, out Output );
    Output_Out = Output;
}

// float unit range via the generic range helper with this struct as implementation. The helper can
// therefore use the float One and Zero overloads declared next.
public static void UnitRange(out VL.Lib.Mathematics.Range<float> Range_Out) {
    VL.Lib.Mathematics.Range<float> Range;
    global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<float, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(out Range );
    Range_Out = Range;
}

// float one-value from the Float32 operations class, returned unchanged.
public static void One(out float One_Out) {
    float One;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.One(out One );
    One_Out = One;
}

// float zero-value from the Float32 operations class. It is distinct from Zero_Component for
// float, which takes the generic route.
public static void Zero(out float Zero_Out) {
    float Zero;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.Zero(out Zero );
    Zero_Out = Zero;
}

// Unlike most members, the default here comes back as the return value of CreateDefault and is
// then copied into the out parameter. The parameterless CreateDefault overloads differ only by out
// type: Vector2, Vector3, float and two Func types. The type of the variable the caller passes as
// out picks the overload, so passing a Vector2 variable lands here.
public static void CreateDefault(out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Output = global::_CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
    Output_Out = Output;
}

// Wrapping a Vector2 into a range is done by the generic range helper, with this struct supplying
// the Vector2 operations. The members available to it include minus, plus, ZMOD and NE for
// Vector2. If one of those Vector2 members changes, wrap results can change with it.
public static void Wrap_Range(Stride.Core.Mathematics.Vector2 Input_In, VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> Range_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Input = Input_In;
    VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> Range = Range_In;
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.Wrap_Range<Stride.Core.Mathematics.Vector2, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(Input, Range, out Output );
    Output_Out = Output;
}

// Vector2 ZMOD, forwarded to the Vector2 operations class. It sits in the interface list right
// after Wrap_Range and is one of the Vector2 operations this struct exposes to the generic range
// helpers.
public static void ZMOD(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Input = Input_In;
    Stride.Core.Mathematics.Vector2 Input_2 = Input_2_In;
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_._2D.Vector2._Operations_.ZMOD(Input, Input_2, out Output );
    Output_Out = Output;
}

// Inequality test for Vector2 that yields a bool rather than a vector. Matching NE overloads exist
// for Vector3 and float; none exists for double.
public static void NE(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out bool Result_Out) {
    Stride.Core.Mathematics.Vector2 Input = Input_In;
    Stride.Core.Mathematics.Vector2 Input_2 = Input_2_In;
    bool Result;
    global::_CoreLibBasics_._2D.Vector2._Operations_.NE(Input, Input_2, out Result );
    Result_Out = Result;
}

// Clamping Vector2 goes straight to the Vector2 operations class, while wrapping and mirroring go
// through the generic helper. The double unit-range clamp further down also takes the generic
// route, so the clamp paths differ by type.
public static void Clamp_Range(Stride.Core.Mathematics.Vector2 Input_In, VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> Range_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Input = Input_In;
    VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> Range = Range_In;
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_._2D.Vector2._Operations_.Clamp_Range(Input, Range, out Output );
    Output_Out = Output;
}

// The default Func<Vector2, Vector2> is built by the delegate helper, which gets the
// argument/result types and this struct as type arguments. What the returned delegate does is set
// entirely by that helper. The out type Func<Vector2, Vector2> is what selects this overload over
// the Vector3 delegate one.
public static void CreateDefault(out System.Func<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.Vector2> Output_Out) {
    System.Func<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.Vector2> Output = global::_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1._Operations_.CreateDefault<Stride.Core.Mathematics.Vector2, Stride.Core.Mathematics.Vector2, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>();
    Output_Out = Output;
}

// Mirroring a Vector2 into a range runs in the generic range helper, with this struct as
// implementation. The Vector2 multiply, divide, abs, floor and mirror-unit-range members below are
// among what it can reach.
public static void Mirror_Range(Stride.Core.Mathematics.Vector2 Input_In, VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> Range_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Input = Input_In;
    VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector2> Range = Range_In;
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.Mirror_Range<Stride.Core.Mathematics.Vector2, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(Input, Range, out Output );
    Output_Out = Output;
}

// Componentwise-style Vector2 by Vector2 multiply, forwarded to the Vector2 operations class. It
// is chosen over OperatorMultiply_Scale whenever the second operand is a Vector2 rather than a
// float.
public static void OperatorMultiply(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Input = Input_In;
    Stride.Core.Mathematics.Vector2 Input_2 = Input_2_In;
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorMultiply(Input, Input_2, out Output );
    Output_Out = Output;
}

// Vector2 by Vector2 division, forwarded to the Vector2 operations class. OperatorDivide_Scale is
// the variant that divides by a single float instead.
public static void OperatorDivide(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Input_2_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Input = Input_In;
    Stride.Core.Mathematics.Vector2 Input_2 = Input_2_In;
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorDivide(Input, Input_2, out Output );
    Output_Out = Output;
}

// The input is handed to the generic helper directly, without a local copy. This has the same
// effect as the copy-first style elsewhere, because the parameter is already a by-value copy.
public static void Mirror_UnitRange(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.Mirror_UnitRange<Stride.Core.Mathematics.Vector2, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(Input_In, out Output );
    Output_Out = Output;
}

// Vector2 absolute value, forwarded to the Vector2 operations class.
public static void Abs(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_._2D.Vector2._Operations_.Abs(Input_In, out Output );
    Output_Out = Output;
}

// Vector2 floor, forwarded to the Vector2 operations class. It is listed next to Abs among the
// Vector2 members available to the generic range helpers.
public static void Floor_Float(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_._2D.Vector2._Operations_.Floor_Float(Input_In, out Output );
    Output_Out = Output;
}

// Vector3 subtraction; the Vector3 block mirrors the Vector2 block member for member. A change to
// one element type's behaviour is therefore usually needed in both.
public static void OperatorMinus(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Input = Input_In;
    Stride.Core.Mathematics.Vector3 Input_2 = Input_2_In;
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorMinus(Input, Input_2, out Output );
    Output_Out = Output;
}

// Vector3 scaled by a single float; a second Vector3 operand would resolve to OperatorMultiply
// instead.
public static void OperatorMultiply_Scale(Stride.Core.Mathematics.Vector3 Input_In, float Scalar_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Input = Input_In;
    float Scalar = Scalar_In;
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorMultiply_Scale(Input, Scalar, out Output );
    Output_Out = Output;
}

// Vector3 addition, forwarded to the Vector3 operations class.
public static void OperatorPlus(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Input = Input_In;
    Stride.Core.Mathematics.Vector3 Input_2 = Input_2_In;
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorPlus(Input, Input_2, out Output );
    Output_Out = Output;
}

// Vector3 unit range through the generic helper, with this struct supplying the Vector3 One and
// Zero overloads that follow.
public static void UnitRange(out VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector3> Range_Out) {
    VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector3> Range;
    global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<Stride.Core.Mathematics.Vector3, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(out Range );
    Range_Out = Range;
}

// Vector3 one-value from the Vector3 operations class.
public static void One(out Stride.Core.Mathematics.Vector3 One_Out) {
    Stride.Core.Mathematics.Vector3 One;
    global::_CoreLibBasics_._3D.Vector3._Operations_.One(out One );
    One_Out = One;
}

// Vector3 zero-value from the Vector3 operations class. It is distinct from Zero_Component for
// Vector3.
public static void Zero(out Stride.Core.Mathematics.Vector3 Zero_Out) {
    Stride.Core.Mathematics.Vector3 Zero;
    global::_CoreLibBasics_._3D.Vector3._Operations_.Zero(out Zero );
    Zero_Out = Zero;
}

// As with the Vector2 default, the value is returned by CreateDefault and copied out. Here a
// Vector3 out variable selects this overload.
public static void CreateDefault(out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Output = global::_CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
    Output_Out = Output;
}

// Vector3 wrap via the generic range helper, with this struct as implementation for the Vector3
// operations it needs.
public static void Wrap_Range(Stride.Core.Mathematics.Vector3 Input_In, VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector3> Range_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Input = Input_In;
    VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector3> Range = Range_In;
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.Wrap_Range<Stride.Core.Mathematics.Vector3, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(Input, Range, out Output );
    Output_Out = Output;
}

// Vector3 ZMOD, forwarded to the Vector3 operations class.
public static void ZMOD(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Input = Input_In;
    Stride.Core.Mathematics.Vector3 Input_2 = Input_2_In;
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_._3D.Vector3._Operations_.ZMOD(Input, Input_2, out Output );
    Output_Out = Output;
}

// Vector3 inequality, returning bool.
public static void NE(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out bool Result_Out) {
    Stride.Core.Mathematics.Vector3 Input = Input_In;
    Stride.Core.Mathematics.Vector3 Input_2 = Input_2_In;
    bool Result;
    global::_CoreLibBasics_._3D.Vector3._Operations_.NE(Input, Input_2, out Result );
    Result_Out = Result;
}

// Vector3 clamp goes directly to the Vector3 operations class, matching the Vector2 clamp path.
public static void Clamp_Range(Stride.Core.Mathematics.Vector3 Input_In, VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector3> Range_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Input = Input_In;
    VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector3> Range = Range_In;
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_._3D.Vector3._Operations_.Clamp_Range(Input, Range, out Output );
    Output_Out = Output;
}

// The default Func<Vector3, Vector3> comes from the delegate helper, with this struct as the
// implementation argument.
public static void CreateDefault(out System.Func<Stride.Core.Mathematics.Vector3, Stride.Core.Mathematics.Vector3> Output_Out) {
    System.Func<Stride.Core.Mathematics.Vector3, Stride.Core.Mathematics.Vector3> Output = global::_CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1._Operations_.CreateDefault<Stride.Core.Mathematics.Vector3, Stride.Core.Mathematics.Vector3, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>();
    Output_Out = Output;
}

// Vector3 mirror into a range, done by the generic range helper with this struct as
// implementation.
public static void Mirror_Range(Stride.Core.Mathematics.Vector3 Input_In, VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector3> Range_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Input = Input_In;
    VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Vector3> Range = Range_In;
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.Mirror_Range<Stride.Core.Mathematics.Vector3, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(Input, Range, out Output );
    Output_Out = Output;
}

// Vector3 by Vector3 multiply; the float-scalar variant is OperatorMultiply_Scale.
public static void OperatorMultiply(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Input = Input_In;
    Stride.Core.Mathematics.Vector3 Input_2 = Input_2_In;
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorMultiply(Input, Input_2, out Output );
    Output_Out = Output;
}

// Vector3 by Vector3 division; dividing by one float goes to OperatorDivide_Scale instead.
public static void OperatorDivide(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Input_2_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Input = Input_In;
    Stride.Core.Mathematics.Vector3 Input_2 = Input_2_In;
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorDivide(Input, Input_2, out Output );
    Output_Out = Output;
}

// Vector3 mirror into the unit range, delegated to the generic helper with this struct. The input
// is passed through without a local copy.
public static void Mirror_UnitRange(Stride.Core.Mathematics.Vector3 Input_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.Mirror_UnitRange<Stride.Core.Mathematics.Vector3, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(Input_In, out Output );
    Output_Out = Output;
}

// Vector3 absolute value, forwarded to the Vector3 operations class.
public static void Abs(Stride.Core.Mathematics.Vector3 Input_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_._3D.Vector3._Operations_.Abs(Input_In, out Output );
    Output_Out = Output;
}

// Vector3 floor, forwarded to the Vector3 operations class.
public static void Floor_Float(Stride.Core.Mathematics.Vector3 Input_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_._3D.Vector3._Operations_.Floor_Float(Input_In, out Output );
    Output_Out = Output;
}

// The float default uses the generic CreateDefault_Generic<float> from the primitive operations,
// not the Float32 class. A float out variable is what selects this overload among the
// CreateDefault members.
public static void CreateDefault(out float Output_Out) {
    float Output;
    global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<float>(out Output );
    Output_Out = Output;
}

// Creates a float oscillator by handing this struct to the generic oscillator factory. The float
// members declared here, such as Sin, Cos, CyclesToRadians, AvoidNaN, Round_Float and the
// comparisons, are what this struct offers that factory. Changing any of them can change
// oscillator output.
public static void CreateOscillator(out global::_VL_Animation_.Animation.Functions.IOscillatorFunction_I<float> Output_Out) {
    global::_VL_Animation_.Animation.Functions.IOscillatorFunction_I<float> Output;
    global::_VL_Animation_.Animation.Functions._Operations_.CreateOscillator_Generic<float, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(out Output );
    Output_Out = Output;
}

// Float-to-float conversion, present so that float satisfies IAdaptiveToFloat32<float>. Generic
// code can then ask any supported type for a float without special-casing float itself.
public static void ToFloat32(float Input_In, out float Result_Out) {
    float Result;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.ToFloat32(Input_In, out Result );
    Result_Out = Result;
}

// Unary negation of a float, forwarded to the Float32 operations class.
public static void OperatorMinus_Negate(float Input_In, out float Output_Out) {
    float Output;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus_Negate(Input_In, out Output );
    Output_Out = Output;
}

// float cosine, forwarded to the Float32 operations class.
public static void Cos(float Input_In, out float Output_Out) {
    float Output;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.Cos(Input_In, out Output );
    Output_Out = Output;
}

// The output is double while the input is float. This member is the bridge from float to the
// double-only members at the end of the struct, such as Clamp_UnitRange and the double arithmetic.
public static void ToFloat64(float Input_In, out double Result_Out) {
    double Result;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.ToFloat64(Input_In, out Result );
    Result_Out = Result;
}

// float rounding, forwarded to the Float32 operations class. Which rounding rule applies is set
// there.
public static void Round_Float(float Input_In, out float Output_Out) {
    float Output;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.Round_Float(Input_In, out Output );
    Output_Out = Output;
}

// float sine, forwarded to the Float32 operations class.
public static void Sin(float Input_In, out float Output_Out) {
    float Output;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.Sin(Input_In, out Output );
    Output_Out = Output;
}

// Divides a float by a float scalar. It is listed under IAdaptiveOperatorDivide_Scale<float>;
// float has no plain OperatorDivide member in this struct.
public static void OperatorDivide_Scale(float Input_In, float Scalar_In, out float Output_Out) {
    float Input = Input_In;
    float Scalar = Scalar_In;
    float Output;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide_Scale(Input, Scalar, out Output );
    Output_Out = Output;
}

// For float, NaN avoidance goes through the generic helper with this struct as implementation,
// where the float IsNaN below is available. For Vector2 and Vector3, AvoidNaN goes directly to
// their operations classes, so the three types do not share one code path.
public static void AvoidNaN(float Input_In, float Default_In, out float Output_Out) {
    float Input = Input_In;
    float Default = Default_In;
    float Output;
    global::_CoreLibBasics_.Math.Generic._Operations_.AvoidNaN<float, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(Input, Default, out Output );
    Output_Out = Output;
}

// float NaN test through the generic helper with this struct. The vector IsNaN overloads instead
// call their operations classes directly.
public static void IsNaN(float Input_In, out bool Result_Out) {
    bool Result;
    global::_CoreLibBasics_.Math.Generic._Operations_.IsNaN<float, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(Input_In, out Result );
    Result_Out = Result;
}

// float inequality, forwarded to the Float32 operations class.
public static void NE(float Input_In, float Input_2_In, out bool Result_Out) {
    float Input = Input_In;
    float Input_2 = Input_2_In;
    bool Result;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.NE(Input, Input_2, out Result );
    Result_Out = Result;
}

// float zero component through the generic helper with this struct. This is a different route from
// the Float32 Zero member, although both produce a float.
public static void Zero_Component(out float Zero_Out) {
    float Zero;
    global::_CoreLibBasics_.Math.Generic._Operations_.Zero_Component<float, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(out Zero );
    Zero_Out = Zero;
}

// Vector2 oscillator from the same generic factory as the float one. The factory can reach the
// Vector2 members here, such as negate, round, divide-by-scale, AvoidNaN, IsNaN and
// Zero_Component.
public static void CreateOscillator(out global::_VL_Animation_.Animation.Functions.IOscillatorFunction_I<Stride.Core.Mathematics.Vector2> Output_Out) {
    global::_VL_Animation_.Animation.Functions.IOscillatorFunction_I<Stride.Core.Mathematics.Vector2> Output;
    global::_VL_Animation_.Animation.Functions._Operations_.CreateOscillator_Generic<Stride.Core.Mathematics.Vector2, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(out Output );
    Output_Out = Output;
}

// Vector2 negation, forwarded to the Vector2 operations class.
public static void OperatorMinus_Negate(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorMinus_Negate(Input_In, out Output );
    Output_Out = Output;
}

// Vector2 rounding, forwarded to the Vector2 operations class.
public static void Round_Float(Stride.Core.Mathematics.Vector2 Input_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_._2D.Vector2._Operations_.Round_Float(Input_In, out Output );
    Output_Out = Output;
}

// Divides a Vector2 by one float. A Vector2 divisor selects OperatorDivide instead.
public static void OperatorDivide_Scale(Stride.Core.Mathematics.Vector2 Input_In, float Scalar_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Input = Input_In;
    float Scalar = Scalar_In;
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_._2D.Vector2._Operations_.OperatorDivide_Scale(Input, Scalar, out Output );
    Output_Out = Output;
}

// Vector2 NaN avoidance goes directly to the Vector2 operations class, unlike the float version,
// which uses the generic helper.
public static void AvoidNaN(Stride.Core.Mathematics.Vector2 Input_In, Stride.Core.Mathematics.Vector2 Default_In, out Stride.Core.Mathematics.Vector2 Output_Out) {
    Stride.Core.Mathematics.Vector2 Input = Input_In;
    Stride.Core.Mathematics.Vector2 Default = Default_In;
    Stride.Core.Mathematics.Vector2 Output;
    global::_CoreLibBasics_._2D.Vector2._Operations_.AvoidNaN(Input, Default, out Output );
    Output_Out = Output;
}

// Vector2 zero component through the generic helper with this struct.
public static void Zero_Component(out Stride.Core.Mathematics.Vector2 Zero_Out) {
    Stride.Core.Mathematics.Vector2 Zero;
    global::_CoreLibBasics_.Math.Generic._Operations_.Zero_Component<Stride.Core.Mathematics.Vector2, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(out Zero );
    Zero_Out = Zero;
}

// Vector2 NaN test, forwarded to the Vector2 operations class.
public static void IsNaN(Stride.Core.Mathematics.Vector2 Input_In, out bool Result_Out) {
    bool Result;
    global::_CoreLibBasics_._2D.Vector2._Operations_.IsNaN(Input_In, out Result );
    Result_Out = Result;
}

// Vector3 oscillator, built by the generic factory with this struct supplying the Vector3 members
// that follow.
public static void CreateOscillator(out global::_VL_Animation_.Animation.Functions.IOscillatorFunction_I<Stride.Core.Mathematics.Vector3> Output_Out) {
    global::_VL_Animation_.Animation.Functions.IOscillatorFunction_I<Stride.Core.Mathematics.Vector3> Output;
    global::_VL_Animation_.Animation.Functions._Operations_.CreateOscillator_Generic<Stride.Core.Mathematics.Vector3, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(out Output );
    Output_Out = Output;
}

// Vector3 negation, forwarded to the Vector3 operations class.
public static void OperatorMinus_Negate(Stride.Core.Mathematics.Vector3 Input_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorMinus_Negate(Input_In, out Output );
    Output_Out = Output;
}

// Vector3 rounding, forwarded to the Vector3 operations class.
public static void Round_Float(Stride.Core.Mathematics.Vector3 Input_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_._3D.Vector3._Operations_.Round_Float(Input_In, out Output );
    Output_Out = Output;
}

// Divides a Vector3 by one float scalar.
public static void OperatorDivide_Scale(Stride.Core.Mathematics.Vector3 Input_In, float Scalar_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Input = Input_In;
    float Scalar = Scalar_In;
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_._3D.Vector3._Operations_.OperatorDivide_Scale(Input, Scalar, out Output );
    Output_Out = Output;
}

// Vector3 NaN avoidance, forwarded directly to the Vector3 operations class.
public static void AvoidNaN(Stride.Core.Mathematics.Vector3 Input_In, Stride.Core.Mathematics.Vector3 Default_In, out Stride.Core.Mathematics.Vector3 Output_Out) {
    Stride.Core.Mathematics.Vector3 Input = Input_In;
    Stride.Core.Mathematics.Vector3 Default = Default_In;
    Stride.Core.Mathematics.Vector3 Output;
    global::_CoreLibBasics_._3D.Vector3._Operations_.AvoidNaN(Input, Default, out Output );
    Output_Out = Output;
}

// Vector3 zero component through the generic helper with this struct.
public static void Zero_Component(out Stride.Core.Mathematics.Vector3 Zero_Out) {
    Stride.Core.Mathematics.Vector3 Zero;
    global::_CoreLibBasics_.Math.Generic._Operations_.Zero_Component<Stride.Core.Mathematics.Vector3, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(out Zero );
    Zero_Out = Zero;
}

// Vector3 NaN test, forwarded to the Vector3 operations class.
public static void IsNaN(Stride.Core.Mathematics.Vector3 Input_In, out bool Result_Out) {
    bool Result;
    global::_CoreLibBasics_._3D.Vector3._Operations_.IsNaN(Input_In, out Result );
    Result_Out = Result;
}

// double unit range via the generic helper with this struct, which supplies the double One and
// Zero declared next.
public static void UnitRange(out VL.Lib.Mathematics.Range<double> Range_Out) {
    VL.Lib.Mathematics.Range<double> Range;
    global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<double, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(out Range );
    Range_Out = Range;
}

// double one-value, taken from the Float64 operations class.
public static void One(out double One_Out) {
    double One;
    global::_CoreLibBasics_.Primitive.Float64._Operations_.One(out One );
    One_Out = One;
}

// double zero-value, taken from the Float64 operations class.
public static void Zero(out double Zero_Out) {
    double Zero;
    global::_CoreLibBasics_.Primitive.Float64._Operations_.Zero(out Zero );
    Zero_Out = Zero;
}

// OperatorGreaterThan and OperatorGreater have identical float signatures but forward to two
// different Float32 calls. Which comparison each one performs is defined there, so the two should
// not be assumed interchangeable.
public static void OperatorGreaterThan(float Input_In, float Input_2_In, out bool Result_Out) {
    float Input = Input_In;
    float Input_2 = Input_2_In;
    bool Result;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreaterThan(Input, Input_2, out Result );
    Result_Out = Result;
}

// Plain float multiply, filling IAdaptiveOperatorMultiply<float>. It is separate from
// OperatorMultiply_Scale even though the parameters match.
public static void OperatorMultiply(float Input_In, float Input_2_In, out float Output_Out) {
    float Input = Input_In;
    float Input_2 = Input_2_In;
    float Output;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(Input, Input_2, out Output );
    Output_Out = Output;
}

// Converts a float, forwarded to the Float32 operations class. It is one of the float members
// available to the oscillator factory.
public static void CyclesToRadians(float Input_In, out float Output_Out) {
    float Output;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.CyclesToRadians(Input_In, out Output );
    Output_Out = Output;
}

// float less-than, forwarded to the Float32 operations class.
public static void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out) {
    float Input = Input_In;
    float Input_2 = Input_2_In;
    bool Result;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(Input, Input_2, out Result );
    Result_Out = Result;
}

// The second of the two float greater-style comparisons; see OperatorGreaterThan for the
// distinction.
public static void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out) {
    float Input = Input_In;
    float Input_2 = Input_2_In;
    bool Result;
    global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(Input, Input_2, out Result );
    Result_Out = Result;
}

// Clamps a double to the unit range through the generic helper with this struct. The double
// UnitRange, OperatorLess and arithmetic members in this struct are what it can use.
public static void Clamp_UnitRange(double Input_In, out double Output_Out) {
    double Output;
    global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.Clamp_UnitRange<double, global::_VL_Animation_.__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(Input_In, out Output );
    Output_Out = Output;
}

// double less-than, forwarded to the Float64 operations class.
public static void OperatorLess(double Input_In, double Input_2_In, out bool Result_Out) {
    double Input = Input_In;
    double Input_2 = Input_2_In;
    bool Result;
    global::_CoreLibBasics_.Primitive.Float64._Operations_.OperatorLess(Input, Input_2, out Result );
    Result_Out = Result;
}

// double subtraction, forwarded to the Float64 operations class.
public static void OperatorMinus(double Input_In, double Input_2_In, out double Output_Out) {
    double Input = Input_In;
    double Input_2 = Input_2_In;
    double Output;
    global::_CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(Input, Input_2, out Output );
    Output_Out = Output;
}

// double multiply. Double has no scale variant in this struct, only this two-double form.
public static void OperatorMultiply(double Input_In, double Input_2_In, out double Output_Out) {
    double Input = Input_In;
    double Input_2 = Input_2_In;
    double Output;
    global::_CoreLibBasics_.Primitive.Float64._Operations_.OperatorMultiply(Input, Input_2, out Output );
    Output_Out = Output;
}

// double by double division, forwarded to the Float64 operations class.
public static void OperatorDivide(double Input_In, double Input_2_In, out double Output_Out) {
    double Input = Input_In;
    double Input_2 = Input_2_In;
    double Output;
    global::_CoreLibBasics_.Primitive.Float64._Operations_.OperatorDivide(Input, Input_2, out Output );
    Output_Out = Output;
}

// double addition, the last of the four double arithmetic members. All four forward to the Float64
// operations class.
public static void OperatorPlus(double Input_In, double Input_2_In, out double Output_Out) {
    double Input = Input_In;
    double Input_2 = Input_2_In;
    double Output;
    global::_CoreLibBasics_.Primitive.Float64._Operations_.OperatorPlus(Input, Input_2, out Output );
    Output_Out = Output;
}

}
}
