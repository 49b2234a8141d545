/*
 * Gives generic code concrete behaviour for float, double, string, object, Vector2 and several
 * application model and channel types: defaults, unit ranges, one and zero, comparisons,
 * arithmetic, lerp, component packing and string parsing. Each method copies its inputs to locals,
 * calls exactly one library or application operation, and copies that result to its out
 * parameters. The struct has no fields, so nothing is shared between calls and call order does not
 * matter. The generic UnitRange, Min and Max routines get this struct itself as their
 * implementation type argument, so they work through the operations declared here.
 */
namespace _AppControl_
{
    /// <summary>
    /// The interface list is what lets generic code that is constrained on these adaptive
    /// interfaces reach the static members below for each listed type. The struct has no fields and
    /// every member is static, so a default instance carries no data and any instance behaves the
    /// same.
    /// </summary>
    public struct __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5 : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<float>, _CoreLibBasics_.Math.IAdaptiveOne<float>, _CoreLibBasics_.Math.IAdaptiveZero<float>, _CoreLibBasics_.Math.IAdaptiveLerp<float>, _CoreLibBasics_.Math.IAdaptiveMin<float>, _CoreLibBasics_.Math.IAdaptiveOperatorLess<float>, _CoreLibBasics_.Math.IAdaptiveMax<float>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<float>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<string>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Reactive.IChannel<object>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<_AppControl_.Application.Transitions.BezierTransitionModel_TimeBoxed_R>, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<double>, _CoreLibBasics_.Math.IAdaptiveOne<double>, _CoreLibBasics_.Math.IAdaptiveZero<double>, _CoreLibBasics_.Math.IAdaptiveOperatorEquals<object>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<object>, _CoreLibBasics_.Math.IAdaptiveOperatorLess<double>, _CoreLibBasics_.Math.IAdaptiveOperatorEquals<_AppControl_.Application.Transitions.ITransition_I>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<double>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<float>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<float>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide<float>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<float>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<float>, _AppControl_.Application.Transitions.IAdaptiveFromComponents<float>, _AppControl_.Application.Transitions.IAdaptiveIsSpherical<float>, _AppControl_.Application.Transitions.IAdaptiveGetComponents<float>, _CoreLibBasics_.Math.IAdaptiveMin<double>, _CoreLibBasics_.Math.IAdaptiveMax<double>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<double>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<_AppControl_.Application.Presets.PresetModel_R>, _CoreLibBasics_.System.Conversion.IAdaptiveTryParse<string>
    {
        // The 2D vector operation returns its value rather than using an out parameter, so its
        // result is assigned directly instead of going through a default-initialised local.
        public static void CreateDefault(out Stride.Core.Mathematics.Vector2 Output_Out)
        {
            var Output = _CoreLibBasics_._2D.Vector2._Operations_.CreateDefault();
            Output_Out = Output;
        }

        // The generic range routine gets this struct as its implementation type, so any float
        // operation it needs comes from the float members declared here rather than from a fixed
        // float implementation.
        public static void UnitRange(out VL.Lib.Mathematics.Range<float> Range_Out)
        {
            var Range = default(VL.Lib.Mathematics.Range<float>);
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(out Range);
            Range_Out = Range;
        }

        // Gives the float one used by generic code that needs a multiplicative identity for this
        // type; Float32 fills the out value.
        public static void One(out float One_Out)
        {
            var One = default(float);
            _CoreLibBasics_.Primitive.Float32._Operations_.One(out One);
            One_Out = One;
        }

        // Gives the float zero used by generic code that needs an additive identity for this type.
        public static void Zero(out float Zero_Out)
        {
            var Zero = default(float);
            _CoreLibBasics_.Primitive.Float32._Operations_.Zero(out Zero);
            Zero_Out = Zero;
        }

        // Inputs are passed on in the order received, so with a linear interpolation Input 2,
        // Input_2 6 and Scalar 0.25 give 3, Scalar 0 gives Input and Scalar 1 gives Input_2.
        public static void Lerp(float Input_In, float Input_2_In, float Scalar_In, out float Output_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Scalar = Scalar_In;
            var Output = default(float);
            _CoreLibBasics_.Primitive.Float32._Operations_.Lerp(Input, Input_2, Scalar, out Output);
            Output_Out = Output;
        }

        // Minimum goes through the generic range routine with this struct as the implementation
        // type, so the float comparison it relies on is the one this struct supplies rather than a
        // separate float minimum.
        public static void Min(float Input_In, float Input_2_In, out float Output_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Output = default(float);
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Min<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(Input, Input_2, out Output);
            Output_Out = Output;
        }

        // Plain float comparison forwarded to Float32; generic routines that use this struct as
        // their implementation type can reach it through the less-than interface.
        public static void OperatorLess(float Input_In, float Input_2_In, out bool Result_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Result = default(bool);
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(Input, Input_2, out Result);
            Result_Out = Result;
        }

        // Maximum mirrors Min: the generic routine decides the result using this struct's float
        // members.
        public static void Max(float Input_In, float Input_2_In, out float Output_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Output = default(float);
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(Input, Input_2, out Output);
            Output_Out = Output;
        }

        public static void OperatorGreater(float Input_In, float Input_2_In, out bool Result_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Result = default(bool);
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(Input, Input_2, out Result);
            Result_Out = Result;
        }

        // A string default comes from the string operation's return value, not from
        // default(string), so it may differ from null.
        public static void CreateDefault(out string Output_Out)
        {
            var Output = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
            Output_Out = Output;
        }

        // The channel default is built by the reactive library's generic factory, instantiated for
        // object.
        public static void CreateDefault(out VL.Lib.Reactive.IChannel<object> Output_Out)
        {
            var Output = _VL_Reactive_.Reactive.Channel._Operations_.CreateDefault<object>();
            Output_Out = Output;
        }

        // Defers to the model's own static factory, so any setup that factory does is kept.
        public static void CreateDefault(out _AppControl_.Application.Transitions.BezierTransitionModel_TimeBoxed_R Output_Out)
        {
            var Output = _AppControl_.Application.Transitions.BezierTransitionModel_TimeBoxed_R.CreateDefault();
            Output_Out = Output;
        }

        // Same route as the float UnitRange, instantiated for double, so the double members of
        // this struct serve the generic routine.
        public static void UnitRange(out VL.Lib.Mathematics.Range<double> Range_Out)
        {
            var Range = default(VL.Lib.Mathematics.Range<double>);
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<double, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(out Range);
            Range_Out = Range;
        }

        public static void One(out double One_Out)
        {
            var One = default(double);
            _CoreLibBasics_.Primitive.Float64._Operations_.One(out One);
            One_Out = One;
        }

        public static void Zero(out double Zero_Out)
        {
            var Zero = default(double);
            _CoreLibBasics_.Primitive.Float64._Operations_.Zero(out Zero);
            Zero_Out = Zero;
        }

        // Object equality is forwarded to the object operation; the result reflects whatever
        // equality that operation applies to the two references or values.
        public static void OperatorEquals(object Input_In, object Input_2_In, out bool Result_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Result = default(bool);
            _CoreLibBasics_.Primitive.Object._Operations_.OperatorEquals(Input, Input_2, out Result);
            Result_Out = Result;
        }

        public static void CreateDefault(out object Output_Out)
        {
            var Output = _CoreLibBasics_.Primitive.Object._Operations_.CreateDefault();
            Output_Out = Output;
        }

        // Double comparison forwarded to Float64, the double counterpart of the float OperatorLess
        // above.
        public static void OperatorLess(double Input_In, double Input_2_In, out bool Result_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Result = default(bool);
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorLess(Input, Input_2, out Result);
            Result_Out = Result;
        }

        // Transition values are compared with the same object equality routine as plain objects,
        // so the result depends only on that object-level equality and on nothing specific to
        // transitions.
        public static void OperatorEquals(_AppControl_.Application.Transitions.ITransition_I Input_In, _AppControl_.Application.Transitions.ITransition_I Input_2_In, out bool Result_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Result = default(bool);
            _CoreLibBasics_.Primitive.Object._Operations_.OperatorEquals(Input, Input_2, out Result);
            Result_Out = Result;
        }

        // Operands reach Float64 in the order received; swapping them changes the sign of the
        // result.
        public static void OperatorMinus(double Input_In, double Input_2_In, out double Output_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Output = default(double);
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(Input, Input_2, out Output);
            Output_Out = Output;
        }

        // Float subtraction with operands passed on in the order received.
        public static void OperatorMinus(float Input_In, float Input_2_In, out float Output_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Output = default(float);
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus(Input, Input_2, out Output);
            Output_Out = Output;
        }

        // Float multiplication forwarded to Float32.
        public static void OperatorMultiply(float Input_In, float Input_2_In, out float Output_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Output = default(float);
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(Input, Input_2, out Output);
            Output_Out = Output;
        }

        // Any handling of a zero divisor belongs to the Float32 operation; nothing here checks
        // Input_2.
        public static void OperatorDivide(float Input_In, float Input_2_In, out float Output_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Output = default(float);
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide(Input, Input_2, out Output);
            Output_Out = Output;
        }

        // Float addition forwarded to Float32.
        public static void OperatorPlus(float Input_In, float Input_2_In, out float Output_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Output = default(float);
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(Input, Input_2, out Output);
            Output_Out = Output;
        }

        // Unlike the Vector2 and string defaults, the float default comes from the generic
        // primitive default instantiated for float.
        public static void CreateDefault(out float Output_Out)
        {
            var Output = default(float);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<float>(out Output);
            Output_Out = Output;
        }

        // Reads a float from a flat spread starting at Starting_Index and also returns Next_Index,
        // so a caller can pass that value back as the next Starting_Index and decode several
        // values in turn from one spread.
        public static void FromComponents(VL.Lib.Collections.Spread<float> Components_In, int Starting_Index_In, out float Output_Out, out int Next_Index_Out)
        {
            var Components = Components_In;
            var Starting_Index = Starting_Index_In;
            var Output = default(float);
            var Next_Index = default(int);
            _AppControl_.Application.Transitions._Operations_.FromComponents_Float32(Components, Starting_Index, out Output, out Next_Index);
            Output_Out = Output;
            Next_Index_Out = Next_Index;
        }

        // Uses the generic IsSpherical operation instantiated for float instead of a
        // float-specific one, so its answer for float comes from that generic rule.
        public static void IsSpherical(float Input_In, out bool Is_Spherical_Out)
        {
            var Input = Input_In;
            var Is_Spherical = default(bool);
            _AppControl_.Application.Transitions._Operations_.IsSpherical_Generic<float>(Input, out Is_Spherical);
            Is_Spherical_Out = Is_Spherical;
        }

        // Splits a float into a spread of components; this is the direction opposite to
        // FromComponents, which rebuilds a float from such a spread.
        public static void GetComponents(float Input_In, out VL.Lib.Collections.Spread<float> Components_Out)
        {
            var Input = Input_In;
            var Components = default(VL.Lib.Collections.Spread<float>);
            _AppControl_.Application.Transitions._Operations_.GetComponents_Float32(Input, out Components);
            Components_Out = Components;
        }

        // Double minimum takes the same generic route as the float Min, so the comparison comes
        // from this struct's double members.
        public static void Min(double Input_In, double Input_2_In, out double Output_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Output = default(double);
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Min<double, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(Input, Input_2, out Output);
            Output_Out = Output;
        }

        // Double maximum mirrors the double Min with the same generic routine and this struct as
        // the implementation type.
        public static void Max(double Input_In, double Input_2_In, out double Output_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Output = default(double);
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<double, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(Input, Input_2, out Output);
            Output_Out = Output;
        }

        // Double greater-than forwarded to Float64; this is the double counterpart used by generic
        // code that needs a greater-than test.
        public static void OperatorGreater(double Input_In, double Input_2_In, out bool Result_Out)
        {
            var Input = Input_In;
            var Input_2 = Input_2_In;
            var Result = default(bool);
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorGreater(Input, Input_2, out Result);
            Result_Out = Result;
        }

        // Defers to the preset model's own static factory.
        public static void CreateDefault(out _AppControl_.Application.Presets.PresetModel_R Output_Out)
        {
            var Output = _AppControl_.Application.Presets.PresetModel_R.CreateDefault();
            Output_Out = Output;
        }

        // Both Value and Success are returned, so callers should check Success before using Value;
        // the null starting value of the local is always replaced, because the out parameters must
        // be assigned by the call.
        public static void TryParse(string String_In, out string Value_Out, out bool Success_Out)
        {
            var String = String_In;
            var Value = default(string);
            var Success = default(bool);
            _CoreLibBasics_.Primitive.String._Operations_.TryParse(String, out Value, out Success);
            Value_Out = Value;
            Success_Out = Success;
        }
    }
}
