/*
 * Declares a channel-hub module that holds no state. It implements IModule and IDisposable, and
 * its default instance is built on the current root context, tagged with this class's definition
 * ids.
 */
using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;

namespace _SubChannelModule_.Application.ChannelHub.Modules.SubChannels
{
    /// <summary>The channel-hub module the SubChannels bindings belong to.</summary>
    [Serializable]
    [Element(DocumentId = "M9dWAzkiLFaOBsdAafTlsS", PersistentId = "8BqdFCqYFkT5lDARGdt3MU")]
    [Name("SubChannelsModule")]
    [Smell(SymbolSmell.Internal)]
    public sealed class SubChannelsModule_C : PatchedObject<SubChannelsModule_C>, VL.Core.Reactive.IModule, IDisposable
    {
        [CreateDefault]
        [Element]
        [return: Pin(IsState = true)]
        public static SubChannelsModule_C CreateDefault()
        {
            return new SubChannelsModule_C(NodeContext.CurrentRoot.WithDefinitionId("M9dWAzkiLFaOBsdAafTlsS", "8BqdFCqYFkT5lDARGdt3MU"), PatchedObject.NewIdentity());
        }

        /// <summary>
        /// No fields are held, so there is nothing to release.
        /// </summary>
        public void Dispose()
        {
        }

        /// <summary>
        /// This constructor sets no context; the other one passes context and identity to the
        /// PatchedObject base.
        /// </summary>
        public SubChannelsModule_C() { }

        public SubChannelsModule_C(NodeContext context, uint identity) : base(context, identity) { }
    }
}
