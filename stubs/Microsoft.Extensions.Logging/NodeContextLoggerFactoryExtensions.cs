// Stand-in for the runtime's extension that asks a logger factory for a logger on behalf of a node.
using VL.Core;

namespace Microsoft.Extensions.Logging
{
    public static class NodeContextLoggerFactoryExtensions
    {
        /// <summary>The factory's logger for the category; the node context only tells where it is asked from.</summary>
        public static ILogger CreateLogger(this ILoggerFactory factory, string categoryName, NodeContext nodeContext)
            => factory.CreateLogger(categoryName);
    }
}
