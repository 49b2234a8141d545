/*
 * Node operations over a channel hub, each keyed by a path string. Every operation first resolves
 * its hub through HubOrDefault, so an unconnected hub pin works on the current app's hub. Lookup,
 * add and remove hand on to the hub's own methods and report success from what those return.
 * BeginChange gathers one blocker for each channel present at call time and merges them into a
 * single disposable.
 */
using System;
using System.Collections.Generic;
using VL.Core;
using VL.Core.Reactive;
using VL.Lib.Reactive;

namespace _AppControl_.Application.ChannelHub
{
    /// <summary>
    /// Global channels by path. A hub that is not given means the hub of the current app.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// A null hub falls back to the hub for AppHost.Current, so the result depends on which app
        /// is current on the calling thread.
        /// </summary>
        static IChannelHub HubOrDefault(IChannelHub hub) => hub ?? global::VL.Core.Reactive.ChannelHub.HubForApp(AppHost.Current);

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "oBhFa85f9rYGOaUM2Krhhv")]
        public static void TryGetChannel([global::VL.Core.Import.PinAttribute(Name = "Channel Hub")] IChannelHub Channel_Hub_In, [global::VL.Core.Import.PinAttribute(Name = "Key")] string Key_In, [global::VL.Core.Import.PinAttribute(Name = "Channel")] out IChannel<object> Channel_Out, [global::VL.Core.Import.PinAttribute(Name = "Success")] out bool Success_Out)
        {
            Channel_Out = HubOrDefault(Channel_Hub_In).TryGetChannel(Key_In);
            // Success comes from the result alone: a null channel from the hub counts as a miss.
            Success_Out = Channel_Out != null;
        }

        /// <summary>
        /// Gets the channel under the key, or adds one for the type. Type Changed tells that the channel under the key holds values of another type.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "9zXheT8Fqi54KaQF1QRpux")]
        public static void GetOrAddChannel([global::VL.Core.Import.PinAttribute(Name = "Channel Hub")] IChannelHub Channel_Hub_In, [global::VL.Core.Import.PinAttribute(Name = "Key")] string Key_In, [global::VL.Core.Import.PinAttribute(Name = "Type")] Type Type_In, [global::VL.Core.Import.PinAttribute(Name = "Channel")] out IChannel<object> Channel_Out, [global::VL.Core.Import.PinAttribute(Name = "Is New")] out bool Is_New_Out, [global::VL.Core.Import.PinAttribute(Name = "Type Changed")] out bool Type_Changed_Out)
        {
            var hub = HubOrDefault(Channel_Hub_In);
            var existing = hub.TryGetChannel(Key_In);
            // An existing channel wins even if its value type differs from Type; TryAddChannel
            // runs only when the key is free.
            Channel_Out = existing ?? hub.TryAddChannel(Key_In, Type_In);
            // Needs both a miss and a non-null add result, so a failed add leaves Channel null and
            // Is New false.
            Is_New_Out = existing == null && Channel_Out != null;
            // Example: the key holds a float channel and Type is int, so Channel is that float
            // channel, Is New is false and Type Changed is true.
            Type_Changed_Out = existing != null && existing.ClrTypeOfValues != Type_In;
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "VAAAJi2Qra0qzgHPXMkp1p")]
        public static void TryRemoveChannel([global::VL.Core.Import.PinAttribute(Name = "Channel Hub")] IChannelHub Channel_Hub_In, [global::VL.Core.Import.PinAttribute(Name = "Key")] string Key_In, [global::VL.Core.Import.PinAttribute(Name = "Success")] out bool Success_Out)
        {
            Success_Out = HubOrDefault(Channel_Hub_In).TryRemoveChannel(Key_In);
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "yF0pJx3hUbq9Lk1Dm7cRtZ")]
        public static void Channels([global::VL.Core.Import.PinAttribute(Name = "Channel Hub")] IChannelHub Channel_Hub_In, [global::VL.Core.Import.PinAttribute(Name = "Channels")] out IDictionary<string, IChannel<object>> Channels_Out)
        {
            Channels_Out = HubOrDefault(Channel_Hub_In).Channels;
        }

        /// <summary>Holds back the pushes of every channel of the hub until the returned blocker is disposed.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "FU6jkDqezspppaMyC3jyYy")]
        public static void BeginChange([global::VL.Core.Import.PinAttribute(Name = "Channel Hub")] IChannelHub Channel_Hub_In, [global::VL.Core.Import.PinAttribute(Name = "Blocker")] out IDisposable Blocker_Out)
        {
            var blockers = new List<IDisposable>();
            foreach (var channel in HubOrDefault(Channel_Hub_In).Channels.Values)
                blockers.Add(channel.BeginChange());
            // Channels added after this call are not in the list and so are not held back.
            // Disposing the result disposes each gathered blocker in the order they were begun.
            Blocker_Out = global::System.Reactive.Disposables.Disposable.Create(() => blockers.ForEach(b => b.Dispose()));
        }
    }
}
