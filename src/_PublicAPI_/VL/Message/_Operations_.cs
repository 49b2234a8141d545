/*
 * Builds a message for an element and, when Log is set, also writes it through the app host's
 * logger factory, mapping the message severity onto a log level.
 */
using global::Microsoft.Extensions.Logging;
using global::VL.Core.Import;

namespace _PublicAPI_.VL.Message
{
    public static class _Operations_
    {
        /// <summary>
        /// A message on the element of the id. With Log set it is also written to the app host's log,
        /// in the category of the source.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RyHGnrGwx62M5wAmYdxalg", PersistentId = "PR9X1sNKMnZfWWIPXqhtAY"), global::VL.Core.CompilerServices.Name("Message")]
        public static void Create([Pin(Name = "Node Context")] global::VL.Core.NodeContext Node_Context_In, [Pin(Name = "Element Id")] global::VL.Core.UniqueId Element_Id_In, [Pin(Name = "Severity")] global::VL.Lang.MessageSeverity Severity_In, [Pin(Name = "What")] string What_In, [Pin(Name = "Why")] string Why_In, [Pin(Name = "How")] string How_In, [Pin(Name = "Doc")] string Doc_In, [Pin(Name = "Fading")] bool? Fading_In, [Pin(Name = "Log")] bool Log_In, [Pin(Name = "Source")] global::VL.Core.Logging.LogSource Source_In, [Pin(Name = "Exception")] global::System.Exception Exception_In, [Pin(Name = "Output")] out global::VL.Lang.Message Output_Out)
        {
            // The message is created whether or not Log is set, and Fading is passed on as given,
            // null included.
            Output_Out = new global::VL.Lang.Message(Element_Id_In, Severity_In, What_In, Why_In, How_In, Doc_In, Fading_In);
            if (Log_In)
            {
                // Error maps to LogLevel.Error and Warning to LogLevel.Warning; every other
                // severity is logged as Information.
                var level = Severity_In == global::VL.Lang.MessageSeverity.Error ? LogLevel.Error : Severity_In == global::VL.Lang.MessageSeverity.Warning ? LogLevel.Warning : LogLevel.Information;
                // A logger is created on each call with the source's text as category. The
                // template names What, Why and How as structured fields, Doc is not logged, and
                // the exception may be null.
                Node_Context_In.AppHost.LoggerFactory.CreateLogger(Source_In.ToString()).Log(level, Exception_In, "{What} {Why} {How}", What_In, Why_In, How_In);
            }
        }
    }
}
