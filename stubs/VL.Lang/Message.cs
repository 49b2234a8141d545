// Stand-in for the development environment's messages: a warning, error or info attached to the node of an id.
using VL.Core;

namespace VL.Lang
{
    public enum MessageSeverity { None, Warning, Error }

    /// <summary>Produces the texts of a message only when it is shown.</summary>
    public delegate void MessageInfoProducer(out string what, out string why, out string how, out string doc);

    public sealed class Message
    {
        public Message(UniqueId elementId, MessageSeverity severity, string what, string why = "", string how = "", string doc = "", bool? fading = null)
        {
            ElementId = elementId; Severity = severity; What = what;
        }

        public UniqueId ElementId { get; }
        public MessageSeverity Severity { get; }
        public string What { get; }

        public override string ToString() => $"{Severity} on {ElementId}: {What}";
    }
}
