/*
 * Converts a string into a VL.Lib.IO.Path by wrapping it.
 */
using VL.Core.Import;

namespace _CoreLibBasics_.IO
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "acZdvbC9EU9bFrzCwVG4Ee"), global::VL.Core.CompilerServices.Name("ToPath")]
        public static void ToPath([Pin(Name = "Input")] string Input_In, [Pin(Name = "Result")] out global::VL.Lib.IO.Path Result_Out)
        {
            Result_Out = new global::VL.Lib.IO.Path(Input_In);
        }
    }
}
