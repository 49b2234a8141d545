/*
 * Reads and writes a channel through its untyped interface, so a node can work with a channel
 * without knowing its value type. Most getters pass the input channel on as Output together with
 * one property, and give null for a null channel. The writers take an Apply flag and an author,
 * and EnsureObject also compares before it writes. IsInitialized decides whether a channel holds
 * more than its type's default, and the typed InitSubChannel relies on that before it seeds a
 * sub-channel.
 */
using System;
using VL.Lib.Collections;

namespace _VL_Reactive_.Reactive.Channel_Ungeneric
{
    /// <summary>
    /// Operations on a channel of any value type.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// Gives a dummy channel of object as the default value for the untyped channel.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "4SAfL4ozpvKDuDkokD4aKr", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.CreateDefault]
        public static global::VL.Lib.Reactive.IChannel CreateDefault() => global::VL.Lib.Reactive.Channel.CreateDummy<object>();

        /// <summary>
        /// A null input gives false without reading IsValid, so an unconnected pin reads as not
        /// valid.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "UWCVIZkGNkmVHudT8zD2bi", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void IsValid(global::VL.Lib.Reactive.IChannel Input, out bool Result) => Result = Input != null && Input.IsValid;

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "63eGjVeJpEGRJdoA0UT8h9", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Path(global::VL.Lib.Reactive.IChannel Input, out global::VL.Lib.Reactive.IChannel Output, out string Path)
        {
            // The channel is passed on unchanged so nodes can be chained, and the null-conditional
            // read below makes a null channel give a null Path instead of throwing.
            Output = Input;
            Path = Input?.Path;
        }

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "fr9L4hzV5I4lb5Sw6aMYQY", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void ClrTypeOfValues(global::VL.Lib.Reactive.IChannel Input, out global::VL.Lib.Reactive.IChannel Output, out Type Type)
        {
            Output = Input;
            Type = Input?.ClrTypeOfValues;
        }

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "SuuDWIa1XIb1atrJjD1TAl", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void LatestAuthor(global::VL.Lib.Reactive.IChannel Input, out global::VL.Lib.Reactive.IChannel Output, out string Author)
        {
            Output = Input;
            Author = Input?.LatestAuthor;
        }

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "xEuey24LL9j6QRRUOCQBia", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void ChannelOfObject(global::VL.Lib.Reactive.IChannel Input, out global::VL.Lib.Reactive.IChannel Output, out global::VL.Lib.Reactive.IChannel<object> Channel_Of_Object)
        {
            Output = Input;
            Channel_Of_Object = Input?.ChannelOfObject;
        }

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "IW6tst3ikI5V2IKS8gy5YV", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Attributes(global::VL.Lib.Reactive.IChannel Input, out global::VL.Lib.Reactive.IChannel<Spread<Attribute>> Output) => Output = Input.Attributes;

        /// <summary>Pushes are held back until the blocker is disposed.</summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "LamJtcYZRL1Fvg2XxZxuhb", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void BeginChange(global::VL.Lib.Reactive.IChannel Input, out global::VL.Lib.Reactive.IChannel Output, out IDisposable Blocker)
        {
            Output = Input;
            // For a null input no change is begun and the blocker is null.
            Blocker = Input?.BeginChange();
        }

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "Nc4Wq8ZrKx2TbV6mYs1HdL", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Object(global::VL.Lib.Reactive.IChannel Input, out global::VL.Lib.Reactive.IChannel Output, out object Value)
        {
            Output = Input;
            Value = Input?.Object;
        }

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "Wd2Hn6TcLq8VxR4bKm9SzG", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void SetObject(global::VL.Lib.Reactive.IChannel Input, object Value, string Author, bool Apply, out global::VL.Lib.Reactive.IChannel Output)
        {
            // With Apply false the channel is left untouched but still passed on, so the node can
            // sit in a chain and write only on demand.
            if (Apply)
                Input.SetObjectAndAuthor(Value, Author);
            Output = Input;
        }

        /// <summary>Writes the value when Apply is set and the value differs from the channel's, or Force is set.</summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "Jy5Tb1QmWc7NzK3rHx8VpD", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void EnsureObject(global::VL.Lib.Reactive.IChannel Input, object Value, bool Force, string Author, bool Apply, out global::VL.Lib.Reactive.IChannel Output)
        {
            // Object.Equals treats two nulls as equal and compares boxed values by value. A
            // channel holding the int 3 and a Value of 3 give no write unless Force is set, while
            // a Value of 4 is written with the given author.
            if (Apply && (Force || !global::System.Object.Equals(Input.Object, Value)))
                Input.SetObjectAndAuthor(Value, Author);
            Output = Input;
        }

        /// <summary>A channel is initialized once it holds a value other than its type's default.</summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "dB7pD4UBV3rmuIr7Wo1p1S", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void IsInitialized(global::VL.Lib.Reactive.IChannel Input, out global::VL.Lib.Reactive.IChannel Output, out bool Result)
        {
            Output = Input;
            // For a reference type the default to compare with is null; for a value type a fresh
            // instance gives its zero value.
            var type = Input?.ClrTypeOfValues;
            var empty = type != null && type.IsValueType ? global::System.Activator.CreateInstance(type) : null;
            // For an int channel holding 0 Result is false, and holding 5 it is true. A
            // reference-typed channel counts as initialized once it holds anything but null, and a
            // null channel never counts as initialized.
            Result = Input != null && !global::System.Object.Equals(Input.Object, empty);
        }

        /// <summary>
        /// Attaches the component through ChannelComponents; RemoveComponent below is its
        /// counterpart.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "mxvc5H7J6Pl53KKGI673Lm", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void AddComponent(global::VL.Lib.Reactive.IChannel Input, object Component) => global::VL.Lib.Reactive.ChannelComponents.AddComponent(Input, Component);

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "Zv1UH74yVyHTJYapBbXDvO", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void RemoveComponent(global::VL.Lib.Reactive.IChannel Input, object Component) => global::VL.Lib.Reactive.ChannelComponents.RemoveComponent(Input, Component);
    }
}
