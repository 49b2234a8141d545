/*
 * Constant one and addition nodes for 8-bit signed integers, each writing its result to an out
 * parameter.
 */
namespace _CoreLibBasics_.Primitive.Integer8
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CR2aCZPLRZVNsxRHvmyE5w", Name = "One")]
        public static void One([global::VL.Core.Import.Pin(Name = "One")] out sbyte One_Out)
        {
            One_Out = 1;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MxeIrMH3g1ov9S6PFZSQ85", Name = "OperatorPlus")]
        public static void OperatorPlus([global::VL.Core.Import.Pin(Name = "Input")] sbyte Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] sbyte Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out sbyte Output_Out)
        {
            // The sbyte operands are added as ints and the sum is cast back to sbyte, which wraps
            // in an unchecked context: 127 + 1 gives -128.
            Output_Out = (sbyte)(Input_In + Input_2_In);
        }
    }
}
