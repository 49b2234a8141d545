/*
 * Constant one, addition and widening-conversion nodes for 16-bit unsigned integers, each writing
 * its result to an out parameter.
 */
namespace _CoreLibBasics_.Primitive.Integer16_Unsigned
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "YJX3QTG56ZaRQ6If9NDYCW", Name = "One")]
        public static void One([global::VL.Core.Import.Pin(Name = "One")] out ushort One_Out)
        {
            One_Out = 1;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "cNhpjF0jOlBZoiohboURNl", Name = "OperatorPlus")]
        public static void OperatorPlus([global::VL.Core.Import.Pin(Name = "Input")] ushort Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] ushort Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out ushort Output_Out)
        {
            // The sum is computed as an int and then cast back to ushort, which wraps in an
            // unchecked context: 65535 + 1 gives 0.
            Output_Out = (ushort)(Input_In + Input_2_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BEM96lfLkur11aFcthuXdd", Name = "ToInt32")]
        public static void ToInt32([global::VL.Core.Import.Pin(Name = "Input")] ushort Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out int Result_Out)
        {
            // The conversion is an implicit widening, and every ushort value fits in an int, so
            // nothing is lost: 65535 stays 65535.
            Result_Out = Input_In;
        }
    }
}
