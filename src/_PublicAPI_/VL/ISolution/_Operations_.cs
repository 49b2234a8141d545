/*
 * Wraps two calls on a public API solution as nodes. Each passes on the solution that the call
 * returns, so edits can be chained, for example SetPinValue nodes feeding a Confirm.
 */
using global::VL.Core.Import;

namespace _PublicAPI_.VL.ISolution
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RyHGnrGwx62M5wAmYdxalg", PersistentId = "ntSmSEKAsR0VKujteQnINJ"), global::VL.Core.CompilerServices.Name("SetPinValue")]
        public static void SetPinValue([Pin(Name = "Input")] global::VL.Lang.PublicAPI.ISolution Input_In, [Pin(Name = "Element Id")] global::VL.Core.UniqueId Element_Id_In, [Pin(Name = "Pin Name")] string Pin_Name_In, [Pin(Name = "Value")] object Value_In, [Pin(Name = "Output")] out global::VL.Lang.PublicAPI.ISolution Output_Out)
        {
            // Sets the named pin of the element with the given id to Value; Output is the solution
            // returned by the call, not the input.
            Output_Out = Input_In.SetPinValue(Element_Id_In, Pin_Name_In, Value_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RyHGnrGwx62M5wAmYdxalg", PersistentId = "NZx57VELWlF21swyLFPA67"), global::VL.Core.CompilerServices.Name("Confirm")]
        public static void Confirm([Pin(Name = "Input")] global::VL.Lang.PublicAPI.ISolution Input_In, [Pin(Name = "Solution Update Kind")] global::VL.Model.SolutionUpdateKind Solution_Update_Kind_In, [Pin(Name = "Output")] out global::VL.Lang.PublicAPI.ISolution Output_Out)
        {
            // Confirms the solution with the given update kind and passes on what the call
            // returns.
            Output_Out = Input_In.Confirm(Solution_Update_Kind_In);
        }
    }
}
