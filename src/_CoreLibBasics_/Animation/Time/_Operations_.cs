/*
 * Two helpers for Time values: CreateDefault builds a Time from 0, and Seconds reads its Seconds
 * property as a double.
 */
namespace _CoreLibBasics_.Animation.Time
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "GjPjssIXJOhXSD1kU3iE0P")]
        [global::VL.Core.CompilerServices.CreateDefault]
        public static global::VL.Lib.Animation.Time CreateDefault() => new global::VL.Lib.Animation.Time(0);

        /// <summary>
        /// Keeps double precision; there is no conversion to float here.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CX1C0ViG4vLZpc3Qv5EEJl")]
        public static void Seconds(global::VL.Lib.Animation.Time Input_In, [global::VL.Core.Import.PinAttribute(Name = "Seconds")] out double Seconds_Out)
            => Seconds_Out = Input_In.Seconds;
    }
}
