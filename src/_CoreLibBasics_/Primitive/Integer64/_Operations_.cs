/*
 * Constant one, constant zero and addition nodes for 64-bit signed integers, each writing its
 * result to an out parameter.
 */
namespace _CoreLibBasics_.Primitive.Integer64
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "uBjO8fekmtB9dpwhip677r", Name = "One")]
        public static void One([global::VL.Core.Import.Pin(Name = "One")] out long One_Out)
        {
            One_Out = 1;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "kNhlev6ypdElz87nnSFAUK", Name = "OperatorPlus")]
        public static void OperatorPlus([global::VL.Core.Import.Pin(Name = "Input")] long Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] long Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out long Output_Out)
        {
            // The addition is done in long, and in an unchecked context long.MaxValue + 1 wraps to
            // long.MinValue instead of throwing.
            Output_Out = Input_In + Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "oLx5cMt8V2xeVFOoTQAV2f", Name = "Zero")]
        public static void Zero([global::VL.Core.Import.Pin(Name = "Zero")] out long Zero_Out)
        {
            Zero_Out = 0;
        }
    }
}
