/*
 * Provides the three basic logical operations on bool values; each writes its result to an out
 * parameter instead of returning it.
 */
namespace _CoreLibBasics_.Primitive.Boolean
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "AFRjfroL2AsJdwLfKUW3MV", Name = "AND")]
        public static void AND([global::VL.Core.Import.Pin(Name = "Input")] bool Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] bool Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out bool Output_Out)
        {
            // Both inputs arrive already evaluated as parameters, so the short-circuit of && skips
            // no work. The result is true only when both inputs are true.
            Output_Out = Input_In && Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "jJKzrUWD3ubLzcXtuZEggF", Name = "NOT")]
        public static void NOT([global::VL.Core.Import.Pin(Name = "Input")] bool Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out bool Output_Out)
        {
            // Flips the single input: true gives false, and false gives true.
            Output_Out = !Input_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Zeq95Pd4xA4yIpPDADhuQ6", Name = "OR")]
        public static void OR([global::VL.Core.Import.Pin(Name = "Input")] bool Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] bool Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out bool Output_Out)
        {
            // True when either input is true; false only when both inputs are false.
            Output_Out = Input_In || Input_2_In;
        }
    }
}
