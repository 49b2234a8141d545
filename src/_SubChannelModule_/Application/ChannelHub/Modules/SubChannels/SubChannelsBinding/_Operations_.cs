/*
 * restart wraps the current contents of an untyped channel in a new ObjectGraphNode to serve as a
 * root. It reads two facts from the same input channel, its current value and the CLR type of the
 * values it carries, and passes both to the node. The node's name, tag and path are left empty,
 * and a stream from the Null stream helper is passed in as its extra object argument. No state is
 * shared and nothing is cached, so each call builds a fresh node.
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
using _AppControl_.Application.ChannelHub;
using _CoreLibBasics_.IO;

namespace _SubChannelModule_.Application.ChannelHub.Modules.SubChannels.SubChannelsBinding
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "DATjaQy8O9JNA61rpANxzb")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)16)]
        public static void restart(
            [global::VL.Core.Import.PinAttribute(Name = "Channel Of Object")] global::VL.Lib.Reactive.IChannel Channel_Of_Object_In,
            [global::VL.Core.Import.PinAttribute(Name = "Root")] out global::VL.Core.ObjectGraphNode Root_Out
            )
        {
            global::VL.Lib.Reactive.IChannel @channel;
            global::System.Object @value;
            // Object returns the channel's current value; it is read from the input directly, not
            // from the channel echoed by this call.
            _VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.Object(Channel_Of_Object_In, out @channel, out @value);
            global::VL.Lib.Reactive.IChannel @channel2;
            global::System.Type @clrType;
            // The declared value type comes from the channel, not from the value, so the node
            // keeps a type even if the value is null.
            _VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.ClrTypeOfValues(Channel_Of_Object_In, out @channel2, out @clrType);
            global::System.IO.Stream @stream;
            _CoreLibBasics_.IO.Stream._Operations_.Null(out @stream);
            // Name, tag and path are all left empty for the root node.
            global::System.String @name = "";
            global::System.String @tag = "";
            global::System.String @path = "";
            // Constructor arguments are name, value, type, tag, the stream cast to object for the
            // object-typed parameter, then path.
            global::VL.Core.ObjectGraphNode @root = new global::VL.Core.ObjectGraphNode(@name, @value, @clrType, @tag, (global::System.Object)@stream, @path);
            global::VL.Core.ObjectGraphNode @root_out = @root;
            Root_Out = @root_out;
        }
    }
}
