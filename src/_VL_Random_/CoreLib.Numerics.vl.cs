/*
 * Supplies the per-type constants and arithmetic that generic range code needs, then exposes
 * random-value generation for each supported element type. The struct implements the adaptive
 * interfaces for int, long, float, double, byte, the integer and float vectors and Color4,
 * forwarding each call to that type's operation set or static property. Its UnitRange overloads
 * pass the struct itself to the generic range routine as a type argument, so that routine reaches
 * its per-type operations through these same implementations. The static lookup class turns a
 * Random plus an optional range into one value of a chosen type, and creates a default generator.
 */
using _CoreLibBasics_.Math;
using _CoreLibBasics_.Math.Ranges;
using System;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Mathematics;
using Primitive = _CoreLibBasics_.Primitive;
using Ranges = _CoreLibBasics_.Math.Ranges;
using RGBA = _CoreLibBasics_.Color.RGBA;
using _2D = _CoreLibBasics_._2D;
using _3D = _CoreLibBasics_._3D;
namespace _VL_Random_
{
    /// <summary>
    /// Has no fields and every member is static, because the implemented interfaces are met by
    /// static members; an instance carries no state and is only ever named as a type argument.
    /// Every supported element type gets UnitRange, One and Zero, while only float and double also
    /// get Minus, Multiply, Divide and Plus. The interface list and the static overloads must match
    /// pair by pair, or the struct no longer satisfies its interfaces.
    /// </summary>
    public struct __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD : IAdaptiveUnitRange<int>, IAdaptiveOne<int>, IAdaptiveZero<int>, IAdaptiveUnitRange<long>, IAdaptiveOne<long>, IAdaptiveZero<long>, IAdaptiveOperatorMinus<float>, IAdaptiveOperatorMultiply<float>, IAdaptiveOperatorDivide<float>, IAdaptiveOperatorPlus<float>, IAdaptiveOne<float>, IAdaptiveZero<float>, IAdaptiveUnitRange<float>, IAdaptiveUnitRange<byte>, IAdaptiveOne<byte>, IAdaptiveZero<byte>, IAdaptiveUnitRange<Int2>, IAdaptiveOne<Int2>, IAdaptiveZero<Int2>, IAdaptiveOperatorMinus<double>, IAdaptiveOperatorMultiply<double>, IAdaptiveOperatorDivide<double>, IAdaptiveOperatorPlus<double>, IAdaptiveOne<double>, IAdaptiveZero<double>, IAdaptiveUnitRange<double>, IAdaptiveUnitRange<Int3>, IAdaptiveOne<Int3>, IAdaptiveZero<Int3>, IAdaptiveUnitRange<Int4>, IAdaptiveOne<Int4>, IAdaptiveZero<Int4>, IAdaptiveUnitRange<Vector2>, IAdaptiveOne<Vector2>, IAdaptiveZero<Vector2>, IAdaptiveUnitRange<Vector3>, IAdaptiveOne<Vector3>, IAdaptiveZero<Vector3>, IAdaptiveUnitRange<Vector4>, IAdaptiveOne<Vector4>, IAdaptiveZero<Vector4>, IAdaptiveUnitRange<Color4>, IAdaptiveOne<Color4>, IAdaptiveZero<Color4>
    {
        /// <summary>
        /// Gets the int unit range from the generic routine with this struct as provider of the int
        /// operations. The result lands in a temporary and is then copied to the out parameter, the
        /// shape every method here follows, so the out value is assigned once and only after the
        /// inner call returns.
        /// </summary>
        public static void UnitRange(out Range<int> Range_Out)
        {
            Range<int> temp;
            Ranges.Generic._Operations_.UnitRange<int, __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD>(out temp);
            Range_Out = temp;
        }
        /// <summary>
        /// Takes the int one from the Integer32 operation set; the integer vectors below read
        /// static One and Zero properties instead of calling an operation.
        /// </summary>
        public static void One(out int One_Out)
        {
            int temp;
            Primitive.Integer32._Operations_.One(out temp);
            One_Out = temp;
        }
        public static void Zero(out int Zero_Out)
        {
            int temp;
            Primitive.Integer32._Operations_.Zero(out temp);
            Zero_Out = temp;
        }
        /// <summary>
        /// Same shape as the int unit range, with this struct supplying the long operations to the
        /// generic routine.
        /// </summary>
        public static void UnitRange(out Range<long> Range_Out)
        {
            Range<long> temp;
            Ranges.Generic._Operations_.UnitRange<long, __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD>(out temp);
            Range_Out = temp;
        }
        public static void One(out long One_Out)
        {
            long temp;
            Primitive.Integer64._Operations_.One(out temp);
            One_Out = temp;
        }
        public static void Zero(out long Zero_Out)
        {
            long temp;
            Primitive.Integer64._Operations_.Zero(out temp);
            Zero_Out = temp;
        }
        /// <summary>
        /// Forwards float subtraction to the Float32 operation set. Input is passed first and
        /// Input_2 second, and that order must be kept for the non-commutative minus and divide.
        /// Copying the inputs into locals changes nothing for these value types; it only keeps
        /// every forwarding method in the same shape.
        /// </summary>
        public static void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
        {
            float Input = Input_In;
            float Input_2 = Input_2_In;
            float temp;
            Primitive.Float32._Operations_.OperatorMinus(Input, Input_2, out temp);
            Output_Out = temp;
        }
        public static void OperatorMultiply(float Input_In, float Input_2_In, out float Output_Out)
        {
            float Input = Input_In;
            float Input_2 = Input_2_In;
            float temp;
            Primitive.Float32._Operations_.OperatorMultiply(Input, Input_2, out temp);
            Output_Out = temp;
        }
        /// <summary>
        /// Float division is forwarded without inspecting Input_2, so a zero divisor yields
        /// whatever the Float32 operation produces.
        /// </summary>
        public static void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
        {
            float Input = Input_In;
            float Input_2 = Input_2_In;
            float temp;
            Primitive.Float32._Operations_.OperatorDivide(Input, Input_2, out temp);
            Output_Out = temp;
        }
        public static void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
        {
            float Input = Input_In;
            float Input_2 = Input_2_In;
            float temp;
            Primitive.Float32._Operations_.OperatorPlus(Input, Input_2, out temp);
            Output_Out = temp;
        }
        public static void One(out float One_Out)
        {
            float temp;
            Primitive.Float32._Operations_.One(out temp);
            One_Out = temp;
        }
        public static void Zero(out float Zero_Out)
        {
            float temp;
            Primitive.Float32._Operations_.Zero(out temp);
            Zero_Out = temp;
        }
        /// <summary>
        /// Float unit range; when the generic routine is instantiated with float, this struct's
        /// float One, Zero and four operators are available to it through the interfaces.
        /// </summary>
        public static void UnitRange(out Range<float> Range_Out)
        {
            Range<float> temp;
            Ranges.Generic._Operations_.UnitRange<float, __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD>(out temp);
            Range_Out = temp;
        }
        /// <summary>
        /// Byte unit range through the same generic routine, with this struct's byte One and Zero
        /// available to it.
        /// </summary>
        public static void UnitRange(out Range<byte> Range_Out)
        {
            Range<byte> temp;
            Ranges.Generic._Operations_.UnitRange<byte, __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD>(out temp);
            Range_Out = temp;
        }
        public static void One(out byte One_Out)
        {
            byte temp;
            Primitive.Byte._Operations_.One(out temp);
            One_Out = temp;
        }
        public static void Zero(out byte Zero_Out)
        {
            byte temp;
            Primitive.Byte._Operations_.Zero(out temp);
            Zero_Out = temp;
        }
        /// <summary>
        /// Int2 unit range; the struct handed to the generic routine takes its Int2 One and Zero
        /// straight from Int2's static properties.
        /// </summary>
        public static void UnitRange(out Range<Int2> Range_Out)
        {
            Range<Int2> temp;
            Ranges.Generic._Operations_.UnitRange<Int2, __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD>(out temp);
            Range_Out = temp;
        }
        /// <summary>
        /// Integer vector constants need no operation call: the static property value is copied
        /// through a temporary into the out parameter.
        /// </summary>
        public static void One(out Int2 One_Out)
        {
            Int2 temp = Int2.One;
            One_Out = temp;
        }
        public static void Zero(out Int2 Zero_Out)
        {
            Int2 temp = Int2.Zero;
            Zero_Out = temp;
        }
        /// <summary>
        /// Double subtraction goes to the Float64 operation set with the same argument order as the
        /// float overload.
        /// </summary>
        public static void OperatorMinus(double Input_In, double Input_2_In, out double Output_Out)
        {
            double Input = Input_In;
            double Input_2 = Input_2_In;
            double temp;
            Primitive.Float64._Operations_.OperatorMinus(Input, Input_2, out temp);
            Output_Out = temp;
        }
        public static void OperatorMultiply(double Input_In, double Input_2_In, out double Output_Out)
        {
            double Input = Input_In;
            double Input_2 = Input_2_In;
            double temp;
            Primitive.Float64._Operations_.OperatorMultiply(Input, Input_2, out temp);
            Output_Out = temp;
        }
        /// <summary>
        /// Double division, like the float version, is forwarded without a check on the divisor.
        /// </summary>
        public static void OperatorDivide(double Input_In, double Input_2_In, out double Output_Out)
        {
            double Input = Input_In;
            double Input_2 = Input_2_In;
            double temp;
            Primitive.Float64._Operations_.OperatorDivide(Input, Input_2, out temp);
            Output_Out = temp;
        }
        public static void OperatorPlus(double Input_In, double Input_2_In, out double Output_Out)
        {
            double Input = Input_In;
            double Input_2 = Input_2_In;
            double temp;
            Primitive.Float64._Operations_.OperatorPlus(Input, Input_2, out temp);
            Output_Out = temp;
        }
        public static void One(out double One_Out)
        {
            double temp;
            Primitive.Float64._Operations_.One(out temp);
            One_Out = temp;
        }
        public static void Zero(out double Zero_Out)
        {
            double temp;
            Primitive.Float64._Operations_.Zero(out temp);
            Zero_Out = temp;
        }
        /// <summary>
        /// Double unit range, instantiated with this struct as provider of the double constants and
        /// operators defined above.
        /// </summary>
        public static void UnitRange(out Range<double> Range_Out)
        {
            Range<double> temp;
            Ranges.Generic._Operations_.UnitRange<double, __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD>(out temp);
            Range_Out = temp;
        }
        /// <summary>
        /// Int3 and Int4 follow the Int2 pattern: a generic unit range, plus constants read from
        /// static properties.
        /// </summary>
        public static void UnitRange(out Range<Int3> Range_Out)
        {
            Range<Int3> temp;
            Ranges.Generic._Operations_.UnitRange<Int3, __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD>(out temp);
            Range_Out = temp;
        }
        public static void One(out Int3 One_Out)
        {
            Int3 temp = Int3.One;
            One_Out = temp;
        }
        public static void Zero(out Int3 Zero_Out)
        {
            Int3 temp = Int3.Zero;
            Zero_Out = temp;
        }
        public static void UnitRange(out Range<Int4> Range_Out)
        {
            Range<Int4> temp;
            Ranges.Generic._Operations_.UnitRange<Int4, __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD>(out temp);
            Range_Out = temp;
        }
        public static void One(out Int4 One_Out)
        {
            Int4 temp = Int4.One;
            One_Out = temp;
        }
        public static void Zero(out Int4 Zero_Out)
        {
            Int4 temp = Int4.Zero;
            Zero_Out = temp;
        }
        /// <summary>
        /// Vector2 unit range; the float vectors, unlike the integer vectors, take their One and
        /// Zero from vector operation sets rather than from properties.
        /// </summary>
        public static void UnitRange(out Range<Vector2> Range_Out)
        {
            Range<Vector2> temp;
            Ranges.Generic._Operations_.UnitRange<Vector2, __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD>(out temp);
            Range_Out = temp;
        }
        /// <summary>
        /// Vector2 one comes from the _2D operation set; Vector3 and Vector4 below use the _3D
        /// sets.
        /// </summary>
        public static void One(out Vector2 One_Out)
        {
            Vector2 temp;
            _2D.Vector2._Operations_.One(out temp);
            One_Out = temp;
        }
        public static void Zero(out Vector2 Zero_Out)
        {
            Vector2 temp;
            _2D.Vector2._Operations_.Zero(out temp);
            Zero_Out = temp;
        }
        public static void UnitRange(out Range<Vector3> Range_Out)
        {
            Range<Vector3> temp;
            Ranges.Generic._Operations_.UnitRange<Vector3, __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD>(out temp);
            Range_Out = temp;
        }
        public static void One(out Vector3 One_Out)
        {
            Vector3 temp;
            _3D.Vector3._Operations_.One(out temp);
            One_Out = temp;
        }
        public static void Zero(out Vector3 Zero_Out)
        {
            Vector3 temp;
            _3D.Vector3._Operations_.Zero(out temp);
            Zero_Out = temp;
        }
        public static void UnitRange(out Range<Vector4> Range_Out)
        {
            Range<Vector4> temp;
            Ranges.Generic._Operations_.UnitRange<Vector4, __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD>(out temp);
            Range_Out = temp;
        }
        public static void One(out Vector4 One_Out)
        {
            Vector4 temp;
            _3D.Vector4._Operations_.One(out temp);
            One_Out = temp;
        }
        public static void Zero(out Vector4 Zero_Out)
        {
            Vector4 temp;
            _3D.Vector4._Operations_.Zero(out temp);
            Zero_Out = temp;
        }
        /// <summary>
        /// Color4 unit range goes through the same generic routine, with this struct supplying
        /// color One and Zero.
        /// </summary>
        public static void UnitRange(out Range<Color4> Range_Out)
        {
            Range<Color4> temp;
            Ranges.Generic._Operations_.UnitRange<Color4, __AdaptiveImplementations__UNEp0IfLnzzQSREnB6DIOD>(out temp);
            Range_Out = temp;
        }
        /// <summary>
        /// Color constants come from the RGBA operation set, so a color range is built the same way
        /// as the numeric and vector ranges.
        /// </summary>
        public static void One(out Color4 One_Out)
        {
            Color4 temp;
            RGBA._Operations_.One(out temp);
            One_Out = temp;
        }
        public static void Zero(out Color4 Zero_Out)
        {
            Color4 temp;
            RGBA._Operations_.Zero(out temp);
            Zero_Out = temp;
        }
    }
    /// <summary>
    /// Static entry points for drawing random values: each NextValue overload fixes the element
    /// type and forwards the generator and the optional range to the Math operation set, whose
    /// matching overload is chosen by the range and result types.
    /// </summary>
    public static class __AdaptiveNodeLookup__UNEp0IfLnzzQSREnB6DIOD
    {
        /// <summary>
        /// Passes the Random on as given, with no null check here. The Optional wrapper lets a
        /// caller leave the range unset, and how an unset range is handled is decided entirely
        /// inside the Math operation.
        /// </summary>
        public static void NextValue(Random Input_In, Optional<Range<int>> Range_In, out int Result_Out)
        {
            Random Input = Input_In;
            Optional<Range<int>> Range = Range_In;
            int temp;
            Math._Operations_.NextValue(Input, Range, out temp);
            Result_Out = temp;
        }
        /// <summary>
        /// Long variant; the forwarding is identical and only the range and result types differ.
        /// </summary>
        public static void NextValue(Random Input_In, Optional<Range<long>> Range_In, out long Result_Out)
        {
            Random Input = Input_In;
            Optional<Range<long>> Range = Range_In;
            long temp;
            Math._Operations_.NextValue(Input, Range, out temp);
            Result_Out = temp;
        }
        /// <summary>
        /// Float variant; the range is passed through untouched, so its bounds are neither
        /// reordered nor validated in this method.
        /// </summary>
        public static void NextValue(Random Input_In, Optional<Range<float>> Range_In, out float Result_Out)
        {
            Random Input = Input_In;
            Optional<Range<float>> Range = Range_In;
            float temp;
            Math._Operations_.NextValue(Input, Range, out temp);
            Result_Out = temp;
        }
        public static void NextValue(Random Input_In, Optional<Range<byte>> Range_In, out byte Result_Out)
        {
            Random Input = Input_In;
            Optional<Range<byte>> Range = Range_In;
            byte temp;
            Math._Operations_.NextValue(Input, Range, out temp);
            Result_Out = temp;
        }
        /// <summary>
        /// The vector and color variants keep the same shape: one forwarding call, with the range
        /// element type matching the result type.
        /// </summary>
        public static void NextValue(Random Input_In, Optional<Range<Int2>> Range_In, out Int2 Result_Out)
        {
            Random Input = Input_In;
            Optional<Range<Int2>> Range = Range_In;
            Int2 temp;
            Math._Operations_.NextValue(Input, Range, out temp);
            Result_Out = temp;
        }
        public static void NextValue(Random Input_In, Optional<Range<double>> Range_In, out double Result_Out)
        {
            Random Input = Input_In;
            Optional<Range<double>> Range = Range_In;
            double temp;
            Math._Operations_.NextValue(Input, Range, out temp);
            Result_Out = temp;
        }
        public static void NextValue(Random Input_In, Optional<Range<Int3>> Range_In, out Int3 Result_Out)
        {
            Random Input = Input_In;
            Optional<Range<Int3>> Range = Range_In;
            Int3 temp;
            Math._Operations_.NextValue(Input, Range, out temp);
            Result_Out = temp;
        }
        public static void NextValue(Random Input_In, Optional<Range<Int4>> Range_In, out Int4 Result_Out)
        {
            Random Input = Input_In;
            Optional<Range<Int4>> Range = Range_In;
            Int4 temp;
            Math._Operations_.NextValue(Input, Range, out temp);
            Result_Out = temp;
        }
        public static void NextValue(Random Input_In, Optional<Range<Vector2>> Range_In, out Vector2 Result_Out)
        {
            Random Input = Input_In;
            Optional<Range<Vector2>> Range = Range_In;
            Vector2 temp;
            Math._Operations_.NextValue(Input, Range, out temp);
            Result_Out = temp;
        }
        public static void NextValue(Random Input_In, Optional<Range<Vector3>> Range_In, out Vector3 Result_Out)
        {
            Random Input = Input_In;
            Optional<Range<Vector3>> Range = Range_In;
            Vector3 temp;
            Math._Operations_.NextValue(Input, Range, out temp);
            Result_Out = temp;
        }
        public static void NextValue(Random Input_In, Optional<Range<Vector4>> Range_In, out Vector4 Result_Out)
        {
            Random Input = Input_In;
            Optional<Range<Vector4>> Range = Range_In;
            Vector4 temp;
            Math._Operations_.NextValue(Input, Range, out temp);
            Result_Out = temp;
        }
        /// <summary>
        /// Color4 variant, the last element type covered both by this lookup and by the adaptive
        /// struct.
        /// </summary>
        public static void NextValue(Random Input_In, Optional<Range<Color4>> Range_In, out Color4 Result_Out)
        {
            Random Input = Input_In;
            Optional<Range<Color4>> Range = Range_In;
            Color4 temp;
            Math._Operations_.NextValue(Input, Range, out temp);
            Result_Out = temp;
        }
        /// <summary>
        /// Builds a generator through RandomGenerator_R's own CreateDefault factory; unlike
        /// NextValue it takes no Random and no range.
        /// </summary>
        public static void CreateDefault(out Math.RandomGenerator_R Output_Out)
        {
            Math.RandomGenerator_R temp = Math.RandomGenerator_R.CreateDefault();
            Output_Out = temp;
        }
    }
}
