using System;

namespace _VL_Reactive_.Reactive.Channel
{
    /// <summary>
    /// Operations of the typed channel: create, read, and write its value with an author.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "6q0YR582CBN6aOJKN4ZGEw", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Create<T>(global::VL.Core.NodeContext Node_Context, out global::VL.Lib.Reactive.IChannel<T> Output)
            => Output = global::VL.Lib.Reactive.Channel.Create<T>(default);

        /// <summary>The default channel is a dummy that is not valid.</summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "APDDjiPlHzFhm6zwnOKwMA", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.CreateDefault]
        public static global::VL.Lib.Reactive.IChannel<T> CreateDefault<T>() => global::VL.Lib.Reactive.Channel.CreateDummy<T>();

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "joqSZNHPURNeUcqljO3qie", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Value<T>(global::VL.Lib.Reactive.IChannel<T> Input, out global::VL.Lib.Reactive.IChannel<T> Output, out T Value)
        {
            Output = Input;
            Value = Input.Value;
        }

        /// <summary>Writes the value when Apply is set.</summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "eYjQTbHojmVPCjvQAYURcE", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void SetValue<TC, T>(TC Input, T Value, string Author, bool Apply, out TC Output) where TC : global::VL.Lib.Reactive.IChannel<T>
        {
            if (Apply)
                Input.SetValueAndAuthor(Value, Author);
            Output = Input;
        }

        /// <summary>Writes the value when Apply is set and the value differs from the channel's, or Force is set.</summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "Veyl4WGVyiRpVuwopp5WvA", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void EnsureValue<TC, T>(TC Input, T Value, string Author, bool Force, bool Apply, out TC Output) where TC : global::VL.Lib.Reactive.IChannel<T>
        {
            if (Apply && (Force || !global::System.Collections.Generic.EqualityComparer<T>.Default.Equals(Input.Value, Value)))
                Input.SetValueAndAuthor(Value, Author);
            Output = Input;
        }

        /// <summary>A sub-channel found at a node of an object graph starts out with the node's value, unless it already holds one.</summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "9nUX9J4uph3BEWRt0vIFcE", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void InitSubChannel<TC>(global::VL.Core.ObjectGraphNode Node, TC Channel, out TC Output) where TC : global::VL.Lib.Reactive.IChannel
        {
            global::_VL_Reactive_.Reactive.Channel_Ungeneric._Operations_.IsInitialized(Channel, out _, out var initialized);
            if (!initialized)
                Channel.SetObjectAndAuthor(Node.Value, "SubChannels");
            Output = Channel;
        }
    }
}
