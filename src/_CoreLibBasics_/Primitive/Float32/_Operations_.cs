/*
 * Implements single-precision float operations (trigonometry, rounding, arithmetic, comparisons,
 * conversions and constants) as static methods that write to out parameters. The float arithmetic
 * follows IEEE 754 rules, so division by zero and overflow give infinities or NaN instead of
 * throwing. Sign is the one method here that throws, on a NaN input. Round and FracSawtooth cast
 * to int; outside a checked context, that cast gives an unspecified value for NaN or for results
 * beyond the int range. Several pairs of methods have identical bodies under different names.
 */
namespace _CoreLibBasics_.Primitive.Float32
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "FbsQscTVsdKQ26qaNmKMiS", Name = "Cos")]
        public static void Cos([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // Input is taken in radians; an infinite or NaN input gives NaN.
            Output_Out = global::System.MathF.Cos(Input_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ho3oA1jCC2u5lNvNKy8IFw", Name = "CyclesToRadians")]
        public static void CyclesToRadians([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // One cycle is 2π radians, so 0.25 gives about 1.5708 and 1 gives about 6.2831855. The
            // product is formed left to right as (Input × 2) × π in float.
            Output_Out = Input_In * 2f * global::System.MathF.PI;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "TiX3qeFZ746q9s4sbFqWhO", Name = "Floor_Float")]
        public static void Floor_Float([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // Rounds toward negative infinity and keeps the float type: -1.5 gives -2 and 1.5
            // gives 1. No int cast is involved, so values far beyond the int range stay exact.
            Output_Out = global::System.MathF.Floor(Input_In);
        }

        // Splits at the floor, so the fractional part lies in [0, 1): -0.25 gives -1 and 0.75.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "SfsA1Xc74c3ZZOerCGQbmG", Name = "FracSawtooth")]
        public static void FracSawtooth([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Whole Part")] out int Whole_Part_Out, [global::VL.Core.Import.Pin(Name = "Fractional Part")] out float Fractional_Part_Out)
        {
            var floor = global::System.MathF.Floor(Input_In);
            // The floor is cast to int. For NaN, or for a floor beyond the int range, the cast
            // result is unspecified outside a checked context, while the fractional part below is
            // still computed from the float floor.
            Whole_Part_Out = (int)floor;
            // The fraction is taken from the float floor, not from the int, so it does not depend
            // on the cast: for 3.75 it is 3.75 − 3 = 0.75.
            Fractional_Part_Out = Input_In - floor;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "muoEYK3mbaRl4PX7IaXATq", Name = "Lerp")]
        public static void Lerp([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] float Input_2_In, [global::VL.Core.Import.Pin(Name = "Scalar")] float Scalar_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // Scalar is not clamped, so values outside 0 to 1 extrapolate. From 2 to 6, Scalar
            // 0.25 gives 2 + 4 × 0.25 = 3 and Scalar 1.5 gives 8. Scalar 0 returns Input exactly,
            // while Scalar 1 can differ from Input 2 by float rounding.
            Output_Out = Input_In + (Input_2_In - Input_In) * Scalar_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "tb1COk4avifx1AOOwXIj2m", Name = "NE")]
        public static void NE([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] float Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // NaN compares unequal to everything, itself included, so NE is true whenever either
            // input is NaN; 0 and -0 count as equal.
            Result_Out = Input_In != Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ZX2rpsFzYKVngf8K7RX9Ay", Name = "NegativeInfinity")]
        public static void NegativeInfinity([global::VL.Core.Import.Pin(Name = "Result")] out float Result_Out)
        {
            // float.NegativeInfinity compares below every finite float and equals only itself.
            Result_Out = float.NegativeInfinity;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Y9ey7aKDKRscJdxgCcAnwW", Name = "One")]
        public static void One([global::VL.Core.Import.Pin(Name = "One")] out float One_Out)
        {
            One_Out = 1f;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "wGTuBFOnKTEUUI2E0C7Tzy", Name = "OperatorDivide")]
        public static void OperatorDivide([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] float Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // Division by zero does not throw: 1 / 0 gives +∞, -1 / 0 gives -∞, 1 / -0 gives -∞,
            // and 0 / 0 gives NaN.
            Output_Out = Input_In / Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JUoSGhmaUaW4h8fMcueo9k", Name = "OperatorDivide_Integer")]
        public static void OperatorDivide_Integer([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] float Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // The body is plain float division, the same as OperatorDivide, so the quotient is not
            // truncated: 7 / 2 gives 3.5.
            Output_Out = Input_In / Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "iwE37fhymx7PRxo7lMW15f", Name = "OperatorDivide_Scale")]
        public static void OperatorDivide_Scale([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Scalar")] float Scalar_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // The scalar is also a float, so this divides exactly like OperatorDivide, with the
            // same infinity and NaN results for a zero scalar.
            Output_Out = Input_In / Scalar_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "TAraa8iKX6MzijGooujC9e", Name = "OperatorEquals")]
        public static void OperatorEquals([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] float Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // Uses IEEE comparison, not bit equality: 0 equals -0, and NaN equals nothing, not
            // even itself.
            Result_Out = Input_In == Input_2_In;
        }

        // Greater and GreaterThan (Less and LessThan) are both the strict comparison; the two names
        // come from two adaptive interfaces, and every caller relies on equal inputs giving false.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "dYougRXrujjP0KlqUSPiXV", Name = "OperatorGreater")]
        public static void OperatorGreater([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] float Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            Result_Out = Input_In > Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "FmxaPyGJZvzIDOy3RXu3hg", Name = "OperatorGreaterThan")]
        public static void OperatorGreaterThan([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] float Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            Result_Out = Input_In > Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "bb10Z2JQrtnX6KRkh8r4Ue", Name = "OperatorLess")]
        public static void OperatorLess([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] float Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // Every ordered comparison with a NaN input is false, so for NaN, Greater,
            // GreaterThan, Less and LessThan all give false at once.
            Result_Out = Input_In < Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ZLCIxJHPIoyS9mNBj8e2Xi", Name = "OperatorLessThan")]
        public static void OperatorLessThan([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] float Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            Result_Out = Input_In < Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "uiXZ0u5PiXIgUNbUa6Sah5", Name = "OperatorMinus")]
        public static void OperatorMinus([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] float Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // Large operands of opposite sign overflow to an infinity rather than throwing:
            // float.MaxValue minus -float.MaxValue gives +∞.
            Output_Out = Input_In - Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "jhuYalROG6NYr24daUCjz1", Name = "OperatorMinus_Negate")]
        public static void OperatorMinus_Negate([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // Negation only flips the sign: 0 gives -0, which still compares equal to 0, and NaN
            // stays NaN.
            Output_Out = -Input_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "xbMQqmdoSGEMjWnLSt6tHv", Name = "OperatorMultiply")]
        public static void OperatorMultiply([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] float Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // Infinity times zero gives NaN; a product too large for float becomes ±∞.
            Output_Out = Input_In * Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "s2xpOIw6eXneSTCyOrQYak", Name = "OperatorMultiply_Scale")]
        public static void OperatorMultiply_Scale([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Scalar")] float Scalar_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // The body is identical to OperatorMultiply, since Scalar is a float here as well.
            Output_Out = Input_In * Scalar_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ZlKGK0bvGqzQfKo2sk2LX0", Name = "OperatorPlus")]
        public static void OperatorPlus([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] float Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // Adding +∞ and -∞ gives NaN; other overflow goes to an infinity of matching sign.
            Output_Out = Input_In + Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "tqYVfqwOV7c9rvIyRakPUR", Name = "PositiveInfinity")]
        public static void PositiveInfinity([global::VL.Core.Import.Pin(Name = "Result")] out float Result_Out)
        {
            // float.PositiveInfinity compares above every finite float, and adding any finite
            // value leaves it unchanged.
            Result_Out = float.PositiveInfinity;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "sRXATVtdXmUJvxSCq7FBBf", Name = "Round")]
        public static void Round([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out int Result_Out)
        {
            // MathF.Round with no mode rounds halves to the nearest even number, so 2.5 gives 2,
            // 3.5 gives 4 and -2.5 gives -2. The int cast that follows is unspecified for NaN or
            // out-of-range results outside a checked context.
            Result_Out = (int)global::System.MathF.Round(Input_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "e5lkQYdl1d71MiYXV8L14i", Name = "Round_Float")]
        public static void Round_Float([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // Uses the same to-even rounding as Round, but the result stays float, so 1e10 and NaN
            // pass through with no int conversion.
            Output_Out = global::System.MathF.Round(Input_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "lgV3WzRNzL5E9Kd9Iy25Ou", Name = "Sign")]
        public static void Sign([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out int Result_Out)
        {
            // Math.Sign gives -1, 0 or 1. Both 0 and -0 give 0, and a NaN input throws
            // ArithmeticException instead of returning.
            Result_Out = global::System.Math.Sign(Input_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "oM0rL4ZXBv5BIqrjUibK4w", Name = "Sin")]
        public static void Sin([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out float Output_Out)
        {
            // Input is in radians; the sine of an infinity or NaN is NaN.
            Output_Out = global::System.MathF.Sin(Input_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "R28CK36PG4he3WceEPcape", Name = "ToFloat32")]
        public static void ToFloat32([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out float Result_Out)
        {
            // Identity: the value passes through unchanged, NaN and infinities included.
            Result_Out = Input_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JALC1ImlkNI1Hhy4iczDWr", Name = "ToFloat64")]
        public static void ToFloat64([global::VL.Core.Import.Pin(Name = "Input")] float Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out double Result_Out)
        {
            // Widening to double is exact, so the double keeps the float's representation error:
            // 0.1f becomes about 0.10000000149, not 0.1.
            Result_Out = Input_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "SOOVytt9AKbk1CeeEw1QZi", Name = "TwoPI")]
        public static void TwoPI([global::VL.Core.Import.Pin(Name = "Result")] out float Result_Out)
        {
            // Computed in float, so the value is the nearest float to 2π, about 6.2831855, rather
            // than the double-precision constant.
            Result_Out = 2f * global::System.MathF.PI;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "XLF7ujSgnik0bOseBXkN3p", Name = "Zero")]
        public static void Zero([global::VL.Core.Import.Pin(Name = "Zero")] out float Zero_Out)
        {
            Zero_Out = 0f;
        }
    }
}
