/*
 * Picks the frame clock of the current app host and reads how much time passed between frames, as
 * double or as float. CreateDefault prefers a clock registered as a service and falls back to the
 * host's own. The two TimeDifference methods read the same property and differ only in the output
 * type.
 */
namespace _CoreLibBasics_.Animation.IFrameClock
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>The frame clock of the current app host: its time moves once a frame.</summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Hq3vZk8RtN2LwXc5PdYm7a", Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static global::VL.Lib.Animation.IFrameClock CreateDefault()
        {
            // The host is looked up once and used for both the service lookup and the fallback.
            var __appHost__ = global::VL.Core.AppHost.CurrentOrGlobal;
            // A registered IFrameClock service wins; the ?? takes the host's FrameClock only when
            // the lookup returns null.
            return __appHost__.Services.GetService<global::VL.Lib.Animation.IFrameClock>() ?? __appHost__.FrameClock;
        }

        /// <summary>Seconds between the last frame and the one before.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ug4bKs9EwJ1TfRy6MnQa2c", Name = "TimeDifference")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static void TimeDifference(global::VL.Lib.Animation.IFrameClock Input_In, [global::VL.Core.Import.PinAttribute(Name = "Time Difference")] out double Time_Difference_Out)
        {
            Time_Difference_Out = Input_In.TimeDifference;
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Bx7nWq2KcL5YhTd8RvEj3m", Name = "TimeDifference (Float32)")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static void TimeDifference_Float32(global::VL.Lib.Animation.IFrameClock Input_In, [global::VL.Core.Import.PinAttribute(Name = "Time Difference")] out float Time_Difference_Out)
        {
            // The cast rounds to the nearest float, so 1/60 s as 0.016666666666666666 becomes
            // 0.016666668f.
            Time_Difference_Out = (float)Input_In.TimeDifference;
        }
    }
}
