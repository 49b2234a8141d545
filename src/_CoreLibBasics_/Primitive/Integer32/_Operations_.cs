/*
 * Nodes for 32-bit signed integers: arithmetic, comparison, two kinds of modulo, constants and
 * conversion to float, each a static method that writes its result to an out parameter. MOD keeps
 * the sign of the dividend, while ZMOD corrects the remainder so that it takes the sign of the
 * divisor. DIV, MOD and ZMOD throw DivideByZeroException for a zero divisor. The plus, minus,
 * multiply, increment and negate nodes wrap around on overflow in an unchecked context instead of
 * throwing.
 */
namespace _CoreLibBasics_.Primitive.Integer32
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "SMQWvVwucDcIY7c5JsGrWV", Name = "Abs")]
        public static void Abs([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out int Output_Out)
        {
            // Math.Abs(int.MinValue) throws OverflowException, because +2147483648 has no int
            // representation.
            Output_Out = global::System.Math.Abs(Input_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "YlkMydROQg24d6zdAY8D6v", Name = "DIV")]
        public static void DIV([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] int Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out int Output_Out)
        {
            // Integer division truncates toward zero: 7 DIV 2 gives 3 and -7 DIV 2 gives -3.
            Output_Out = Input_In / Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "WNPlTkv8kV1iB2GugnBKsZ", Name = "Inc")]
        public static void Inc([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out int Output_Out)
        {
            // In an unchecked context int.MaxValue + 1 wraps to int.MinValue.
            Output_Out = Input_In + 1;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "XQ8lc2uA83KBl78ex6YtBw", Name = "MOD")]
        public static void MOD([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] int Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out int Output_Out)
        {
            // The remainder keeps the sign of the dividend: -7 MOD 3 gives -1 and 7 MOD -3 gives
            // 1.
            Output_Out = Input_In % Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "o3pX4tK2RHuK2YKM0P1UVI", Name = "MaxValue")]
        public static void MaxValue([global::VL.Core.Import.Pin(Name = "Result")] out int Result_Out)
        {
            Result_Out = int.MaxValue;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "amepucJwl3cCtpxCXLgbHP", Name = "NE")]
        public static void NE([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] int Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            Result_Out = Input_In != Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ie7kr72zhH52LapgUcBNBu", Name = "One")]
        public static void One([global::VL.Core.Import.Pin(Name = "One")] out int One_Out)
        {
            One_Out = 1;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "dD40MUSOfzzQ2EIw2fX0lb", Name = "OperatorEquals")]
        public static void OperatorEquals([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] int Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            Result_Out = Input_In == Input_2_In;
        }

        // Greater and GreaterThan (Less and LessThan) are both the strict comparison; the two names
        // come from two adaptive interfaces, and every caller relies on equal inputs giving false.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BWgm88fYSLkvUAJAuvbEHw", Name = "OperatorGreater")]
        public static void OperatorGreater([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] int Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            Result_Out = Input_In > Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "a9QnAF98MdslaJv8BrLl0N", Name = "OperatorGreaterThan")]
        public static void OperatorGreaterThan([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] int Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            Result_Out = Input_In > Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "TGxkK23no0CuYtXBp9Tgyc", Name = "OperatorLess")]
        public static void OperatorLess([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] int Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            Result_Out = Input_In < Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CdxywwpicaEGSoYEnyqGWk", Name = "OperatorMinus")]
        public static void OperatorMinus([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] int Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out int Output_Out)
        {
            // Overflow wraps in an unchecked context: int.MinValue - 1 gives int.MaxValue.
            Output_Out = Input_In - Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "v4tOwnm1pAr5OuCqClXf0A", Name = "OperatorMinus_Negate")]
        public static void OperatorMinus_Negate([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out int Output_Out)
        {
            // Negating int.MinValue wraps back to int.MinValue in an unchecked context, because
            // its positive counterpart does not fit in an int.
            Output_Out = -Input_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "IHNsopsTqC3LDmtX8Ye2QH", Name = "OperatorMultiply")]
        public static void OperatorMultiply([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] int Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out int Output_Out)
        {
            // The product keeps only the low 32 bits in an unchecked context: 65536 * 65536 is
            // 2^32, so the result is 0.
            Output_Out = Input_In * Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "kpMY2Hq6lEkekvg3mnLLkc", Name = "OperatorPlus")]
        public static void OperatorPlus([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] int Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out int Output_Out)
        {
            Output_Out = Input_In + Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "QITmg9WDxXQ6Llamoi94Bz", Name = "ToFloat32")]
        public static void ToFloat32([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out float Result_Out)
        {
            // The implicit int-to-float conversion rounds values above 2^24 to the nearest float:
            // 16777217 becomes 16777216.
            Result_Out = Input_In;
        }

        // Modulo that follows the sign of the divisor: -1 ZMOD 5 gives 4, where MOD gives -1.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ps3psd6BW2ju31pfEan8dN", Name = "ZMOD")]
        public static void ZMOD([global::VL.Core.Import.Pin(Name = "Input")] int Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] int Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out int Output_Out)
        {
            // The C# remainder takes the dividend's sign. This line is also where a zero divisor
            // throws.
            var remainder = Input_In % Input_2_In;
            // The divisor is added only when the remainder is nonzero and its sign differs from
            // the divisor's. For 7 ZMOD -3: 7 % -3 = 1, the signs differ, so the result is 1 + -3
            // = -2. For -6 ZMOD 3 the remainder is 0 and stays 0; without the nonzero check it
            // would wrongly become 3.
            Output_Out = remainder != 0 && (remainder < 0) != (Input_2_In < 0) ? remainder + Input_2_In : remainder;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Jfo7XTV7M2ySneXwIWPIeA", Name = "Zero")]
        public static void Zero([global::VL.Core.Import.Pin(Name = "Zero")] out int Zero_Out)
        {
            Zero_Out = 0;
        }
    }
}
