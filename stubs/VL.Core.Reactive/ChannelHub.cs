// Stands in for the runtime's channel hub: each app's registry of global channels by path, each channel created
// for a CLR value type (usable both as IChannel<object> and as the typed IChannel<T>).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.Lib.Reactive;

namespace VL.Core.Reactive
{
    public interface IChannelHub
    {
        IDictionary<string, IChannel<object>> Channels { get; }
        IChannel<object> TryGetChannel(string key);
        IChannel<object> TryAddChannel(string key, Type typeOfValues);
        bool TryRemoveChannel(string key);
    }

    public sealed class ChannelHub : IChannelHub
    {
        static readonly ConditionalWeakTable<AppHost, ChannelHub> hubs = new ConditionalWeakTable<AppHost, ChannelHub>();

        readonly ConcurrentDictionary<string, IChannel<object>> channels = new ConcurrentDictionary<string, IChannel<object>>();

        /// <summary>The hub of the given app.</summary>
        public static IChannelHub HubForApp(AppHost appHost) => hubs.GetValue(appHost, _ => new ChannelHub());

        public IDictionary<string, IChannel<object>> Channels => channels;

        public IChannel<object> TryGetChannel(string key)
            => key != null && channels.TryGetValue(key, out var c) ? c : null;

        /// <summary>Adds a channel for the type under the key; an existing channel under the key is returned as it is.</summary>
        public IChannel<object> TryAddChannel(string key, Type typeOfValues)
        {
            if (key == null || typeOfValues == null)
                return null;
            return channels.GetOrAdd(key, k => Create(k, typeOfValues));
        }

        public bool TryRemoveChannel(string key)
        {
            if (key == null || !channels.TryRemove(key, out var c))
                return false;
            c.Dispose();
            return true;
        }

        static IChannel<object> Create(string key, Type type)
        {
            var initial = type.IsValueType ? Activator.CreateInstance(type) : null;
            var create = typeof(Channel).GetMethod(nameof(Channel.Create)).MakeGenericMethod(type);
            return (IChannel<object>)create.Invoke(null, new object[] { initial, key });
        }
    }
}
