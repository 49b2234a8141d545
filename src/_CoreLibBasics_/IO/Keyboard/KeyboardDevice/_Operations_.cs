/*
 * Exposes a keyboard device's key notifications as an observable, falling back to an empty one so
 * subscribers always receive a non-null stream.
 */
namespace _CoreLibBasics_.IO.Keyboard.KeyboardDevice
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>The key notifications of the device; none when there is no device.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "x8TB101SdwkrXpc1cVu7Dv", Name = "Notifications")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static void Notifications(global::VL.Lib.IO.IKeyboard device, [global::VL.Core.Import.PinAttribute(Name = "Result")] out global::System.IObservable<global::VL.Lib.IO.Notifications.KeyNotification> result)
        {
            // Observable.Empty is used both when the device is null and when its Notifications is
            // null; it completes at once without items.
            result = device?.Notifications ?? global::System.Reactive.Linq.Observable.Empty<global::VL.Lib.IO.Notifications.KeyNotification>();
        }
    }
}
