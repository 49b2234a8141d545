/*
 * A components provider factory with no fields of its own. It answers each request by handing the
 * value type and node context to CreateAdaptiveComponentsProvider. Create builds an instance from
 * a given node context, and CreateDefault builds one from the current root context while guarding
 * against recursion. The interface method makes the object's app host current before delegating.
 */
using System;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _AppControl_.Application.Transitions
{
    /// <summary>
    /// Components provider factory that builds an adaptive components provider for the type of a channel. Types
    /// without components give no provider.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Gd6Rt9HzZv0OeA2sWk8CdA")]
    [Name("AdaptiveComponentsProviderFactory")]
    [Smell(SymbolSmell.Hidden)]
    public sealed class AdaptiveComponentsProviderFactory_C : PatchedObject<AdaptiveComponentsProviderFactory_C>, IComponentsProviderFactory_I, IVLObject, IDisposable
    {
        /// <summary>
        /// Per-thread marker of the instance under construction; CreateDefault checks it to detect
        /// re-entry on the same thread.
        /// </summary>
        [ThreadStatic]
        static AdaptiveComponentsProviderFactory_C __instanceBeingConstructed__;

        [CreateNew]
        [Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Pb3Xw9NcTf6KyR2mLd8QsV")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static AdaptiveComponentsProviderFactory_C Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "Gd6Rt9HzZv0OeA2sWk8CdA").WithIsImmutable(false);
            return new AdaptiveComponentsProviderFactory_C(Node_Context, PatchedObject.NewIdentity());
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static AdaptiveComponentsProviderFactory_C CreateDefault()
        {
            // A re-entrant call on this thread does not build another instance; it gets what
            // ReportRecursive returns for the one already under construction.
            if (__instanceBeingConstructed__ is object)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return __instanceBeingConstructed__ = new AdaptiveComponentsProviderFactory_C(NodeContext.CurrentRoot.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "Gd6Rt9HzZv0OeA2sWk8CdA").WithIsImmutable(false), PatchedObject.NewIdentity());
            }
            finally
            {
                // Cleared in finally, so a thrown constructor does not leave the marker set for
                // later calls on this thread.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Vn4Jq7SbXe2RmC9tWk5LpG")]
        [return: Pin(IsState = true)]
        public AdaptiveComponentsProviderFactory_C CreateComponentsProvider_([Pin(Name = "Channel Path")] string Channel_Path_In, [Pin(Name = "Type")] Type Type_In, [Pin(Name = "Context")] NodeContext Context_In, [Pin(Name = "Components Provider")] out IComponentsProvider_I Components_Provider_Out)
        {
            // The provider depends only on Type and Context; the result comes wholly from
            // CreateAdaptiveComponentsProvider.
            global::_AppControl_.Application.Transitions.IComponentsProviderFactory._Operations_.CreateAdaptiveComponentsProvider(Type_In, Context_In, out Components_Provider_Out);
            // Returns itself, so the factory flows on unchanged as node state.
            return this;
        }

        IComponentsProviderFactory_I IComponentsProviderFactory_I.CreateComponentsProvider(string Channel_Path_In, Type Type_In, NodeContext Context_In, out IComponentsProvider_I Components_Provider_Out)
        {
            // Makes this object's app host current only if none is, and restores the previous
            // state on dispose. Code reached by the delegate that reads the current app therefore
            // sees a host.
            using (__GetAppHost__().MakeCurrentIfNone())
            {
                return CreateComponentsProvider_(Channel_Path_In, Type_In, Context_In, out Components_Provider_Out);
            }
        }

        public void Dispose()
        {
        }

        public AdaptiveComponentsProviderFactory_C()
        {
        }

        public AdaptiveComponentsProviderFactory_C(NodeContext context, uint identity) : base(context, identity)
        {
        }
    }
}
