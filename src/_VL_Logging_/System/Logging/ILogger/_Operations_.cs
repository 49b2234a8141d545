/*
 * Forwards a VL log node to Microsoft.Extensions.Logging, turning the argument spread into the
 * params array the extension method takes.
 */
namespace _VL_Logging_.System.Logging.ILogger
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>Writes the message, with its arguments filled into the placeholders, to the logger.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "H6T34bkBkJ0MzKm3OMZO5X", PersistentId = "HnaFLNxQO99zgrekuHVhCl", Name = "Log")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static void Log(global::Microsoft.Extensions.Logging.ILogger Input_In, [global::VL.Core.Import.PinAttribute(Name = "Message")] string Message_In, [global::VL.Core.Import.PinAttribute(Name = "Log Level")] global::Microsoft.Extensions.Logging.LogLevel Log_Level_In, [global::VL.Core.Import.PinAttribute(Name = "Argument")] global::VL.Lib.Collections.Spread<object> Argument_In, [global::VL.Core.Import.PinAttribute(Name = "Exception")] global::System.Exception Exception_In, [global::VL.Core.Import.PinAttribute(Name = "Event Id")] global::Microsoft.Extensions.Logging.EventId Event_Id_In)
        {
            // With no logger nothing is written and no exception is raised.
            if (Input_In == null)
                return;
            // A null spread becomes an empty array, so the extension always receives a non-null
            // argument list.
            var args = Argument_In == null ? global::System.Array.Empty<object>() : global::System.Linq.Enumerable.ToArray(Argument_In);
            // Placeholders are filled by position: "Loaded {Count} files" with arguments [3] logs
            // "Loaded 3 files". The exception and event id travel alongside the message.
            global::Microsoft.Extensions.Logging.LoggerExtensions.Log(Input_In, Log_Level_In, Event_Id_In, Exception_In, Message_In, args);
        }
    }
}
