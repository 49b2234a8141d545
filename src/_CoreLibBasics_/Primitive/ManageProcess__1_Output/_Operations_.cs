/*
 * Node entry points for a VL.Lib.ManageProcess: Create constructs a new instance, and Update
 * forwards the Create and Update delegates and the Enabled and Reset flags to that instance's own
 * Update method. Update hands the same instance on as Output, so a caller feeds it back in on the
 * next call. Any process state lives inside that instance, which is why Create has to supply the
 * instance before Update runs.
 */
namespace _CoreLibBasics_.Primitive.ManageProcess__1_Output
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "pgzNQX0KXZ592xdRTjW9cf", Name = "Create")]
        public static void Create<TState, TOutput>([global::VL.Core.Import.Pin(Name = "Node Context")] global::VL.Core.NodeContext Node_Context_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::VL.Lib.ManageProcess<TState, TOutput> Output_Out)
        {
            Output_Out = new global::VL.Lib.ManageProcess<TState, TOutput>();
        }

        // Starts the process on the first enabled frame and on Reset (disposing the old state), steps it every
        // enabled frame; Output 2 is what the last step returned.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ulWNwiQD2kkkjKgDhQa6dF", Name = "Update")]
        public static void Update<TState, TOutput>([global::VL.Core.Import.Pin(Name = "Input")] global::VL.Lib.ManageProcess<TState, TOutput> Input_In, [global::VL.Core.Import.Pin(Name = "Create")] global::System.Func<TState> Create_In, [global::VL.Core.Import.Pin(Name = "Update")] global::System.Func<TState, global::System.Tuple<TState, TOutput>> Update_In, [global::VL.Core.Import.Pin(Name = "Enabled")] bool Enabled_In, [global::VL.Core.Import.Pin(Name = "Reset")] bool Reset_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::VL.Lib.ManageProcess<TState, TOutput> Output_Out, [global::VL.Core.Import.Pin(Name = "Output 2")] out TOutput Output_2_Out)
        {
            // Output 2 is whatever the instance's Update returns. A null Input throws
            // NullReferenceException here.
            Output_2_Out = Input_In.Update(Create_In, Update_In, Enabled_In, Reset_In);
            Output_Out = Input_In;
        }
    }
}
