// Stand-in for the runtime's experimental Sender of VL.Lib.Experimental: an in-process channel registry per app host.
// A sender publishes a value under a channel key; Receive on the same host and key reads it. The first living sender
// of a key holds it (Active); later senders of the same key take over in order when it is disposed.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;
using VL.Core;

namespace VL.Lib.Experimental
{
    public sealed class Sender<TCh, T> : IDisposable
    {
        readonly SenderRegistry registry;
        bool disposed;

        public Sender(NodeContext nodeContext, TCh channel, T initialValue)
        {
            Channel = channel;
            Value = initialValue;
            registry = SenderRegistry.Of(nodeContext.AppHost);
            registry.Add(channel, this);
        }

        public TCh Channel { get; }

        /// <summary>Setting the value publishes it to the receivers of the channel.</summary>
        public T Value { get; set; }

        /// <summary>True while this sender lives and holds its channel.</summary>
        public bool Active => !disposed && registry.Holder(Channel) == (object)this;

        public static void Receive(NodeContext nodeContext, TCh channel, out T value, out bool success, bool warn = true)
        {
            if (SenderRegistry.Of(nodeContext.AppHost).Holder(channel) is Sender<TCh, T> sender)
            {
                value = sender.Value;
                success = true;
                return;
            }
            value = default;
            success = false;
            if (warn)
                nodeContext.AppHost.LoggerFactory?.CreateLogger("Sender").LogWarning("No sender of {Type} on channel {Channel}.", typeof(T).Name, channel);
        }

        public void Dispose()
        {
            if (disposed) return;
            disposed = true;
            registry.Remove(Channel, this);
        }
    }

    sealed class SenderRegistry
    {
        static readonly ConditionalWeakTable<AppHost, SenderRegistry> registries = new();
        readonly Dictionary<object, List<object>> channels = new();
        static readonly object nullKey = new();

        public static SenderRegistry Of(AppHost appHost) => registries.GetValue(appHost, _ => new SenderRegistry());

        public void Add(object channel, object sender)
        {
            lock (channels)
            {
                if (!channels.TryGetValue(channel ?? nullKey, out var senders))
                    channels[channel ?? nullKey] = senders = new List<object>();
                senders.Add(sender);
            }
        }

        public void Remove(object channel, object sender)
        {
            lock (channels)
            {
                if (channels.TryGetValue(channel ?? nullKey, out var senders) && senders.Remove(sender) && senders.Count == 0)
                    channels.Remove(channel ?? nullKey);
            }
        }

        public object Holder(object channel)
        {
            lock (channels)
                return channels.TryGetValue(channel ?? nullKey, out var senders) ? senders[0] : null;
        }
    }
}
