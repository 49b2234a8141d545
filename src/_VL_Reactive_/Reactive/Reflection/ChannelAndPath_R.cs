/*
 * Holds a channel together with the path string it belongs to, as an immutable value. Create
 * starts an instance with an empty path and no channel. Update compares the incoming pair with the
 * pair it holds: it returns the same instance when both match, and otherwise a copy carrying the
 * new pair. Copies are made by the private copy constructor, which hands the source to the base
 * class and then copies both fields, so the source instance is never altered.
 */
using System;

namespace _VL_Reactive_.Reactive.Reflection
{
    /// <summary>
    /// A channel of the app together with the path it was found under. Immutable: Update hands back a copy when
    /// the channel or the path differs.
    /// </summary>
    [Serializable]
    [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "W94AFDszlJTjRbY3JTt81k")]
    public sealed class ChannelAndPath_R : global::VL.Core.PatchedObject<ChannelAndPath_R>, IDisposable
    {
        /// <summary>
        /// Null after Create, and replaced only in the copy that Update returns.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "iLTLCK5H0ZphvXoekOTPcG")]
        public global::VL.Lib.Reactive.IChannel<object> Channel;

        /// <summary>
        /// Empty after Create rather than null, so a fresh instance matches an Update with no
        /// channel and an empty path.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "ryfbhpRY5oNRjIaZlP3J7y")]
        public string Path;

        [global::VL.Core.CompilerServices.CreateNewAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "ZdfAyXDAs1fhcIHw1tyOiX")]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public static ChannelAndPath_R Create([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
            => new ChannelAndPath_R(Node_Context, global::VL.Core.PatchedObject.NewIdentity()) { Path = "" };

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "3Pt4PLYog02kH2p5X1Pdhm")]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public ChannelAndPath_R Update([global::VL.Core.Import.PinAttribute(Name = "Channel")] global::VL.Lib.Reactive.IChannel<object> Channel_In, [global::VL.Core.Import.PinAttribute(Name = "Path")] string Path_In)
        {
            // object.Equals treats two nulls as equal, and string == compares contents, so
            // Update(null, "") on a fresh instance returns this.
            if (object.Equals(Channel_In, Channel) && Path_In == Path)
                return this;
            return new ChannelAndPath_R(this) { Channel = Channel_In, Path = Path_In };
        }

        /// <summary>
        /// Has nothing of its own to release, and the held channel is not disposed here.
        /// </summary>
        public void Dispose() { }

        ChannelAndPath_R(global::VL.Core.NodeContext Node_Context, uint Identity) : base(Node_Context, Identity) { }

        ChannelAndPath_R(ChannelAndPath_R other) : base(other)
        {
            Channel = other.Channel;
            Path = other.Path;
        }
    }
}
