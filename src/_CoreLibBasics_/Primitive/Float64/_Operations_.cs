/*
 * Double-precision arithmetic, comparison, constant, random, rounding and conversion nodes, each a
 * static method that reads its inputs and writes one result to an out parameter. No method keeps
 * state or calls another, so they can run in any order. The Element attributes give each method a
 * persistent id and a node name. IEEE 754 double rules apply throughout: division and overflow
 * produce infinities or NaN rather than exceptions, and every ordered comparison with NaN is
 * false.
 */
namespace _CoreLibBasics_.Primitive.Float64
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JzfZYUEQidEUZVHGXWjnuY", Name = "NE")]
        public static void NE([global::VL.Core.Import.Pin(Name = "Input")] double Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] double Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // NaN is unequal to everything, itself included, so NE(NaN, NaN) is true even though
            // both inputs hold the same value.
            Result_Out = Input_In != Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "NuPCfeBAZHhaVwX8Zu59c1", Name = "One")]
        public static void One([global::VL.Core.Import.Pin(Name = "One")] out double One_Out)
        {
            One_Out = 1d;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "j38hd8AUuqLFhVfiMdHpds", Name = "OperatorDivide")]
        public static void OperatorDivide([global::VL.Core.Import.Pin(Name = "Input")] double Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] double Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out double Output_Out)
        {
            // Dividing doubles never throws: 1 / 0 gives +Infinity, -1 / 0 gives -Infinity and 0 /
            // 0 gives NaN, and these flow on into later nodes.
            Output_Out = Input_In / Input_2_In;
        }

        // Greater and GreaterThan (Less and LessThan) are both the strict comparison; the two names
        // come from two adaptive interfaces, and every caller relies on equal inputs giving false.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "aBLTTqKQi3852OcDJ7RrgJ", Name = "OperatorGreater")]
        public static void OperatorGreater([global::VL.Core.Import.Pin(Name = "Input")] double Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] double Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // If either input is NaN the result is false.
            Result_Out = Input_In > Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "DLuW4zBHI8XUcCF38F0Ti1", Name = "OperatorGreaterThan")]
        public static void OperatorGreaterThan([global::VL.Core.Import.Pin(Name = "Input")] double Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] double Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            Result_Out = Input_In > Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "qyedDarDVKUh3DBPUztV1X", Name = "OperatorLess")]
        public static void OperatorLess([global::VL.Core.Import.Pin(Name = "Input")] double Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] double Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // With a NaN input both Less and Greater return false, so negating Less does not give
            // greater-or-equal.
            Result_Out = Input_In < Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "WN1K6NgjwT7NfT4gM8vNok", Name = "OperatorLessThan")]
        public static void OperatorLessThan([global::VL.Core.Import.Pin(Name = "Input")] double Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] double Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            Result_Out = Input_In < Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "O5Fwf4kGFqs3SxNm5CIjyj", Name = "OperatorMinus")]
        public static void OperatorMinus([global::VL.Core.Import.Pin(Name = "Input")] double Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] double Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out double Output_Out)
        {
            // A result too large for a double becomes an infinity rather than throwing, e.g.
            // -1e308 - 1e308 gives -Infinity.
            Output_Out = Input_In - Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "fbSUjlPQAfMOKKRYhnGwWy", Name = "OperatorMultiply")]
        public static void OperatorMultiply([global::VL.Core.Import.Pin(Name = "Input")] double Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] double Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out double Output_Out)
        {
            // An overflowing product saturates to an infinity, e.g. 1e308 * 10 gives +Infinity,
            // and 0 * Infinity gives NaN.
            Output_Out = Input_In * Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "SZI85msJmQZkLBr92uw6nE", Name = "OperatorMultiply_Scale")]
        public static void OperatorMultiply_Scale([global::VL.Core.Import.Pin(Name = "Input")] double Input_In, [global::VL.Core.Import.Pin(Name = "Scalar")] float Scalar_In, [global::VL.Core.Import.Pin(Name = "Output")] out double Output_Out)
        {
            // The float Scalar is widened to double before the multiply, and the widening keeps
            // its float rounding: 0.1f becomes 0.100000001490116..., so 10 times 0.1f gives about
            // 1.0000000149 and not 1.
            Output_Out = Input_In * Scalar_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "T4nS7l45YG3odykStqGYgN", Name = "OperatorPlus")]
        public static void OperatorPlus([global::VL.Core.Import.Pin(Name = "Input")] double Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] double Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out double Output_Out)
        {
            Output_Out = Input_In + Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CqIY1svFa7krrVUlBzFqyq", Name = "PositiveInfinity")]
        public static void PositiveInfinity([global::VL.Core.Import.Pin(Name = "Result")] out double Result_Out)
        {
            // Greater than every finite double, and adding any finite value to it leaves it
            // unchanged.
            Result_Out = double.PositiveInfinity;
        }

        // A value between From and To, in whichever order they come.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "W1i6GZTBMP6HoBbuh5ZwfD", Name = "Random_FromTo")]
        public static void Random_FromTo([global::VL.Core.Import.Pin(Name = "From")] double From_In, [global::VL.Core.Import.Pin(Name = "To")] double To_In, [global::VL.Core.Import.Pin(Name = "Output")] out double Output_Out)
        {
            // NextDouble returns a value in [0, 1), so the draw scales the signed span To - From.
            // For example, From 10, To 2 and a draw of 0.5 give 10 + (-8 * 0.5) = 6, and equal
            // bounds always give From.
            Output_Out = From_In + (To_In - From_In) * global::System.Random.Shared.NextDouble();
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ZtQUGPMRnc93mVxKUgclWw", Name = "Round")]
        public static void Round([global::VL.Core.Import.Pin(Name = "Input")] double Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out int Result_Out)
        {
            // Math.Round without a MidpointRounding argument rounds halves to the even neighbour:
            // 2.5 gives 2, 3.5 gives 4 and -2.5 gives -2. The int cast then only drops the zero
            // fraction.
            Result_Out = (int)global::System.Math.Round(Input_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "lVhlE2E6SPu4SQDCPB5lKU", Name = "ToFloat32")]
        public static void ToFloat32([global::VL.Core.Import.Pin(Name = "Input")] double Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out float Result_Out)
        {
            // Narrowing keeps about 7 significant digits, rounding to the nearest float, and a
            // magnitude beyond the float range becomes an infinity, e.g. 1e39 gives +Infinity.
            Result_Out = (float)Input_In;
        }

        // Modulo that follows the sign of the divisor: -1 ZMOD 5 gives 4.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ed8MtNr36Xwxv4HQ4sbnWK", Name = "ZMOD")]
        public static void ZMOD([global::VL.Core.Import.Pin(Name = "Input")] double Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] double Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out double Output_Out)
        {
            // Floor of the quotient makes the result take the divisor's sign. For 7 ZMOD -3:
            // floor(-2.33) = -3, so 7 - (-3 * -3) = -2. For 5.5 ZMOD 2 the result is 5.5 - 2 * 2 =
            // 1.5. A zero divisor gives NaN, because the infinite quotient is multiplied by zero.
            Output_Out = Input_In - Input_2_In * global::System.Math.Floor(Input_In / Input_2_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "AfRwthuXPzSflI1yiuPb5T", Name = "Zero")]
        public static void Zero([global::VL.Core.Import.Pin(Name = "Zero")] out double Zero_Out)
        {
            Zero_Out = 0d;
        }
    }
}
