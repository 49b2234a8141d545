/*
 * Two bit tests over a binding type that tell whether it includes sending or receiving; both can
 * be true for one value.
 */
namespace _AppControl_.Application.ChannelHub.Modules.BindingType
{
    public static class _Operations_
    {
        /// <summary>True for bindings that send: Send and Send And Receive.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "ZG9AKw59KHob4N7ic69lVM", Name = "Sends")]
        public static void Sends(global::VL.Core.Reactive.BindingType Input_In, [global::VL.Core.Import.PinAttribute(Name = "Result")] out bool Result_Out)
        {
            // Keeps only the Send bit, so a combined value such as Send And Receive still gives
            // true and any value without that bit gives false.
            Result_Out = (Input_In & global::VL.Core.Reactive.BindingType.Send) != 0;
        }

        /// <summary>True for bindings that receive: Receive and Send And Receive.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "gXDWTlTDfkezV9JOJOsluJ", Name = "Receives")]
        public static void Receives(global::VL.Core.Reactive.BindingType Input_In, [global::VL.Core.Import.PinAttribute(Name = "Result")] out bool Result_Out)
        {
            // Same test against the Receive bit, independent of the Send test.
            Result_Out = (Input_In & global::VL.Core.Reactive.BindingType.Receive) != 0;
        }
    }
}
