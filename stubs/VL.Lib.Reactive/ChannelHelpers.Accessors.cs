// Stands in for the runtime's bookkeeping of which nodes access a channel: each channel keeps the contexts of the
// nodes that registered on it.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Core;

namespace VL.Lib.Reactive
{
    public static partial class ChannelHelpers
    {
        static readonly ConditionalWeakTable<IChannel, List<NodeContext>> accessors = new ConditionalWeakTable<IChannel, List<NodeContext>>();

        public static void AddAccessorNode(IChannel channel, NodeContext node)
        {
            var list = accessors.GetValue(channel, _ => new List<NodeContext>());
            lock (list) list.Add(node);
        }

        public static void RemoveAccessorNode(IChannel channel, NodeContext node)
        {
            if (accessors.TryGetValue(channel, out var list))
                lock (list) list.Remove(node);
        }

    }
}
