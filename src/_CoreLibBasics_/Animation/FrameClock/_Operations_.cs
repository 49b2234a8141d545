/*
 * Passes a frame clock and a sub-frame event to SubFrameEventHelpers.GetSubFrameEvent and returns
 * its observable of SubFrameMessage values, keeping no state between calls.
 */
namespace _CoreLibBasics_.Animation.FrameClock
{
    public static class _Operations_
    {
        /// <summary>A message each frame of the clock, at the given sub-frame event.</summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ty7Gd1KxPm4WcQ9bNr2ZsE"), global::VL.Core.CompilerServices.Name("GetSubFrameEvent")]
        public static void GetSubFrameEvent([global::VL.Core.Import.Pin(Name = "Frame Clock")] global::VL.Lib.Animation.IFrameClock Frame_Clock_In, [global::VL.Core.Import.Pin(Name = "Event")] global::VL.Lib.Animation.SubFrameEvents Event_In, [global::VL.Core.Import.Pin(Name = "Message")] out global::System.IObservable<global::VL.Lib.Animation.SubFrameMessage> Message_Out)
        {
            // The observable is returned as the helper built it; subscribing is left to the
            // caller.
            Message_Out = global::VL.Lib.Animation.SubFrameEventHelpers.GetSubFrameEvent(Frame_Clock_In, Event_In);
        }
    }
}
