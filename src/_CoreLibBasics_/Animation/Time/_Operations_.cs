namespace _CoreLibBasics_.Animation.Time
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Pq6Wz3NvKd8RtB1xLc5YmH"), global::VL.Core.CompilerServices.Name("Seconds")]
        public static void Seconds([global::VL.Core.Import.Pin(Name = "Input")] global::VL.Lib.Animation.Time Input_In, [global::VL.Core.Import.Pin(Name = "Seconds")] out double Seconds_Out)
        {
            Seconds_Out = Input_In.Seconds;
        }
    }
}
