/*
 * Exposes a damped oscillator as two nodes: Create builds one, and Update steps that object and
 * reads its state back. Create must run first. Update calls the oscillator's own Update with the
 * goto position, moving time, loop step time and cyclic flag, then hands the same oscillator on as
 * Output.
 */
namespace _CoreLibBasics_.Animation.Oscillator_Old
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>A damped oscillator stepped by the host's frame clock.</summary>
        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Wm4cTq8HzR1VkNd6YsLp3b", Name = "Create")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Obsolete)]
        public static void Create(global::VL.Core.NodeContext Node_Context_In, [global::VL.Core.Import.PinAttribute(Name = "Output")] out global::VL.Lib.Animation.Oscillator Output_Out)
        {
            // The clock comes from IFrameClock's CreateDefault, so each oscillator made here is
            // stepped by the host's frame clock, not by a clock the caller passes in.
            Output_Out = new global::VL.Lib.Animation.Oscillator(global::_CoreLibBasics_.Animation.IFrameClock._Operations_.CreateDefault());
        }

        /// <summary>
        /// Moves the oscillator towards Goto Position within about Filter Time seconds. A Loop Step Time of 0 steps by
        /// the frame clock's time difference.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Jt7nXb2RqK9MwEc4HdUa5f", Name = "Update")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Obsolete)]
        public static void Update(global::VL.Lib.Animation.Oscillator Input_In, float Goto_Position_In, float Moving_Time_In, float Loop_Step_Time_In, bool Cyclic_In, [global::VL.Core.Import.PinAttribute(Name = "Output")] out global::VL.Lib.Animation.Oscillator Output_Out, [global::VL.Core.Import.PinAttribute(Name = "Position")] out float Position_Out, [global::VL.Core.Import.PinAttribute(Name = "Velocity")] out float Velocity_Out)
        {
            Input_In.Update(Goto_Position_In, Moving_Time_In, Loop_Step_Time_In, Cyclic_In);
            Output_Out = Input_In;
            // Position and Velocity are read after the step, so they show this frame's state, not
            // the previous one.
            Position_Out = Input_In.Position;
            Velocity_Out = Input_In.Velocity;
        }
    }
}
