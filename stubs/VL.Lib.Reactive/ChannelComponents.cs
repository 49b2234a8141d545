// Stands in for the runtime's channel components: objects (such as bindings) a channel carries along, kept per channel.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace VL.Lib.Reactive
{
    public static class ChannelComponents
    {
        static readonly ConditionalWeakTable<IChannel, List<object>> components = new ConditionalWeakTable<IChannel, List<object>>();

        public static void AddComponent(this IChannel channel, object component)
        {
            var list = components.GetValue(channel, _ => new List<object>());
            lock (list)
                list.Add(component);
        }

        public static void RemoveComponent(this IChannel channel, object component)
        {
            if (components.TryGetValue(channel, out var list))
                lock (list)
                    list.Remove(component);
        }
    }
}
