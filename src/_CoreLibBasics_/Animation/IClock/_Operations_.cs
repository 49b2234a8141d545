/*
 * Reads time from any IClock. CreateDefault hands out the current host's frame clock as an IClock,
 * and Time and Seconds each read the clock's Time property once per call.
 */
namespace _CoreLibBasics_.Animation.IClock
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>The clock of the current app host: its frame clock.</summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Kd5pRm3XwH8GzNq2TfVb6s", Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static global::VL.Lib.Animation.IClock CreateDefault()
        {
            // Delegating keeps a single rule for picking the default clock: the app host's
            // IFrameClock service when there is one, else the host's FrameClock.
            return global::_CoreLibBasics_.Animation.IFrameClock._Operations_.CreateDefault();
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ze2hYc7LqA4NvBs9WkRp5j", Name = "Time")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static void Time(global::VL.Lib.Animation.IClock Input_In, [global::VL.Core.Import.PinAttribute(Name = "Time")] out global::VL.Lib.Animation.Time Time_Out)
        {
            // Input_In is read as given, so a null clock throws NullReferenceException.
            Time_Out = Input_In.Time;
        }

        /// <summary>The clock's current time in seconds.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Rv8sLf1DgU6MxKc3PhYn4e", Name = "Seconds")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static void Seconds(global::VL.Lib.Animation.IClock Input_In, [global::VL.Core.Import.PinAttribute(Name = "Seconds")] out double Seconds_Out)
        {
            // Seconds comes from the same Time property that the Time node outputs, so both nodes
            // read one source.
            Seconds_Out = Input_In.Time.Seconds;
        }
    }
}
