/*
 * Constant one and addition nodes for 32-bit unsigned integers, each writing its result to an out
 * parameter.
 */
namespace _CoreLibBasics_.Primitive.Integer32_Unsigned
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JZM054rSjh2h0TPTWBJuqb", Name = "One")]
        public static void One([global::VL.Core.Import.Pin(Name = "One")] out uint One_Out)
        {
            One_Out = 1;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "hGGMubCl4E3IisIl8bT3pp", Name = "OperatorPlus")]
        public static void OperatorPlus([global::VL.Core.Import.Pin(Name = "Input")] uint Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] uint Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out uint Output_Out)
        {
            // The sum of two uints stays a uint and wraps in an unchecked context: 4294967295 + 1
            // gives 0.
            Output_Out = Input_In + Input_2_In;
        }
    }
}
