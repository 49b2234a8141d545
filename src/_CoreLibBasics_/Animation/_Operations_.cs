/*
 * Static animation nodes with no shared state. One gets the app host's frame clock, and one reads
 * the current time of the shared clocks. The third runs one of five result producers, chosen by
 * ADSR stage.
 */
using System;

namespace _CoreLibBasics_.Animation
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>The frame clock of the current app host.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "vZE3qPsnYl6tERk6YE2dss", Name = "FrameClock")]
        public static void FrameClock([global::VL.Core.Import.PinAttribute(Name = "Frame Clock")] out global::VL.Lib.Animation.IFrameClock Frame_Clock_Out)
        {
            // Delegates to IFrameClock's CreateDefault, the same source the old oscillator's
            // Create uses for its clock.
            Frame_Clock_Out = global::_CoreLibBasics_.Animation.IFrameClock._Operations_.CreateDefault();
        }

        /// <summary>Runs the branch of the given stage (Off, Attack, Decay, Sustain, Release) and returns its result.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Rc5wTn2KfX8HbMq4LvYd1Z", Name = "SwitchADSRStage")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Internal)]
        public static void SwitchADSRStage<T>(global::VL.Lib.Animation.ADSRStage Stage_In, Func<T> Off_In, Func<T> Attack_In, Func<T> Decay_In, Func<T> Sustain_In, Func<T> Release_In, [global::VL.Core.Import.PinAttribute(Name = "Output")] out T Output_Out)
        {
            // Only the delegate for the matched stage is invoked, so the side effects of the other
            // four do not run on this call.
            switch (Stage_In)
            {
                case global::VL.Lib.Animation.ADSRStage.Attack: Output_Out = Attack_In(); break;
                case global::VL.Lib.Animation.ADSRStage.Decay: Output_Out = Decay_In(); break;
                case global::VL.Lib.Animation.ADSRStage.Sustain: Output_Out = Sustain_In(); break;
                case global::VL.Lib.Animation.ADSRStage.Release: Output_Out = Release_In(); break;
                // Off and any value that is not Attack, Decay, Sustain or Release, such as a cast
                // out-of-range number, end here.
                default: Output_Out = Off_In(); break;
            }
        }

        /// <summary>The current time of the clock that all nodes share, in seconds.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "QfqcvoAXzm7joktFHpJr2E", Name = "CurrentTime")]
        public static void CurrentTime([global::VL.Core.Import.PinAttribute(Name = "Result")] out global::VL.Lib.Animation.Time Result_Out)
            => Result_Out = global::VL.Lib.Animation.Clocks.CurrentTime;
    }
}
