/*
 * SwappedChannel takes an untyped channel, reads the path it is registered under, and looks that
 * path up again in the application's channel hub. It returns whatever channel the hub holds for
 * that path, typed as a channel of object, together with a success flag. The input's value is
 * never read or written here; only its path connects the input to the result. The hub call
 * receives null as its first argument.
 */
using global::VL.Lib.Collections;
using global::VL.Lib.Mathematics;
using global::VL.Lib.Reactive;
using global::System;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Linq;
using global::System.Reactive.Concurrency;
using global::System.Reactive.Linq;
using global::System.Reactive.Subjects;
using _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding;
using _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding.ChannelManager.EnsureMutatingPropertiesAreReflectedInChannels;
using _AppControl_.Application.ChannelHub;
using _CoreLibBasics_.IO;

namespace _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding.ChannelManager.EnsureMutatingPropertiesAreReflectedInChannels
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "GKdsGq7nghSNiZ2o8H2yil")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)16)]
        public static void SwappedChannel(
            [global::VL.Core.Import.PinAttribute(Name = "Input")] global::VL.Lib.Reactive.IChannel Input_In,
            [global::VL.Core.Import.PinAttribute(Name = "Result")] out global::VL.Lib.Reactive.IChannel<global::System.Object> Result_Out,
            [global::VL.Core.Import.PinAttribute(Name = "Success")] out global::System.Boolean Success_Out
            )
        {
            global::VL.Lib.Reactive.IChannel @channel;
            global::System.String @path;
            // Path yields both the channel and its path string, but only the path is passed on to
            // the hub lookup below.
            _VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.Path(Input_In, out @channel, out @path);
            global::VL.Lib.Reactive.IChannel<global::System.Object> @result;
            global::System.Boolean @success;
            // Result and success come straight from this lookup, so a failed lookup surfaces only
            // through the flag the hub sets.
            _AppControl_.Application.ChannelHub._Operations_.TryGetChannel(null, @path, out @result, out @success);
            // C# requires both out parameters to be assigned on every path, so each lookup output
            // is copied to its pin before the method returns.
            global::VL.Lib.Reactive.IChannel<global::System.Object> @result_out = @result;
            global::System.Boolean @success_out = @success;
            Result_Out = @result_out;
            Success_Out = @success_out;
        }
    }
}
