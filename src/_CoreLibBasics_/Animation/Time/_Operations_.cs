namespace _CoreLibBasics_.Animation.Time
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>The time value in seconds.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BgYgrnqRPavukdoGKEC0zG", Name = "Seconds")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static void Seconds(global::VL.Lib.Animation.Time Input_In, [global::VL.Core.Import.PinAttribute(Name = "Seconds")] out double Seconds_Out)
        {
            Seconds_Out = Input_In.Seconds;
        }
    }
}
