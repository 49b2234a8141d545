/*
 * Constant one and addition nodes for 16-bit signed integers, each writing its result to an out
 * parameter.
 */
namespace _CoreLibBasics_.Primitive.Integer16
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "v4mFhbCkmnYljfbHl2ko00", Name = "One")]
        public static void One([global::VL.Core.Import.Pin(Name = "One")] out short One_Out)
        {
            One_Out = 1;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "yxtlpGsEUG7MdFH2bZrShH", Name = "OperatorPlus")]
        public static void OperatorPlus([global::VL.Core.Import.Pin(Name = "Input")] short Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] short Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out short Output_Out)
        {
            // C# adds two shorts as ints, so the sum needs the cast back to short. In an unchecked
            // context the cast wraps: 32767 + 1 gives -32768.
            Output_Out = (short)(Input_In + Input_2_In);
        }
    }
}
