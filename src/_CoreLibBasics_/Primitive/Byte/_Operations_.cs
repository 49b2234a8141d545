/*
 * Supplies the byte constants zero and one, plus byte addition, each written to an out parameter.
 */
namespace _CoreLibBasics_.Primitive.Byte
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MKl8COVqRK4hm5bCW9Frgz", Name = "One")]
        public static void One([global::VL.Core.Import.Pin(Name = "One")] out byte One_Out)
        {
            One_Out = 1;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "G0HQRN6b48moDTmdDjcz68", Name = "OperatorPlus")]
        public static void OperatorPlus([global::VL.Core.Import.Pin(Name = "Input")] byte Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] byte Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out byte Output_Out)
        {
            // The sum is computed as an int and cast back to byte. Outside a checked context the
            // cast drops the high bits, so 200 plus 100 is 300, which becomes 44.
            Output_Out = (byte)(Input_In + Input_2_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "SyHIybRvUjxk8svuWEK0pu", Name = "Zero")]
        public static void Zero([global::VL.Core.Import.Pin(Name = "Zero")] out byte Zero_Out)
        {
            Zero_Out = 0;
        }
    }
}
