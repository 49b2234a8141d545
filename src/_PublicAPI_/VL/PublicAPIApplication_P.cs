/*
 * Defines a VL patched object type with no state of its own. Two static factories build an
 * instance tied to a node context that carries a fixed document and persistent id pair. Update and
 * the internal creation methods return the same instance. CreateDefault uses a thread-static field
 * to catch recursive construction on the same thread. Disposal through the interface first makes
 * the app host current if none is, then calls the empty public Dispose.
 */
using System.Collections.Immutable;
using VL.Core;
using VL.AppServices;

namespace _PublicAPI_.VL
{
    [System.Serializable]
    [global::VL.Core.CompilerServices.NameAttribute("PublicAPIApplication")]
    [global::VL.Core.Import.CategoryAttribute("VL")]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "RyHGnrGwx62M5wAmYdxalg", PersistentId = "MKfQoEdi5tQXOjwvMjIgav")]
    [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)8)]
    public sealed class PublicAPIApplication_P : PatchedObject<PublicAPIApplication_P>, System.IDisposable
    {
        /// <summary>
        /// Thread-static, so each thread tracks its own construction in progress. It is non-null
        /// only between the assignment and the finally block in CreateDefault.
        /// </summary>
        [System.ThreadStaticAttribute()]
        static PublicAPIApplication_P __instanceBeingConstructed__;

        [global::VL.Core.CompilerServices.ShowCategory(true)]
        [global::VL.AppServices.CompilerServices.Element]
        [global::VL.Core.CompilerServices.CreateDefault()]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)12)]
        [return: global::VL.Core.Import.Pin(IsState = true)]
        public static PublicAPIApplication_P CreateDefault()
        {
            // If CreateDefault is re-entered on this thread while an instance is still being
            // built, the in-progress instance goes to ReportRecursive instead of a second instance
            // being constructed.
            if (__instanceBeingConstructed__ != null)
            {
                return global::VL.AppServices.CompilationHelper.ReportRecursive<PublicAPIApplication_P>(__instanceBeingConstructed__);
            }

            var context = global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("RyHGnrGwx62M5wAmYdxalg", "MKfQoEdi5tQXOjwvMjIgav");
            try
            {
                // The field is assigned before __CreateDefault__ runs, so any nested CreateDefault
                // call made during that step sees it set.
                return (__instanceBeingConstructed__ = new PublicAPIApplication_P(context, NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Clearing the field here, even when construction throws, keeps later calls on
                // this thread from being treated as recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [global::VL.Core.CompilerServices.ShowCategory(true)]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RyHGnrGwx62M5wAmYdxalg", PersistentId = "Liw5yuqMAwsMdFNvvDyF7q")]
        [global::VL.Core.CompilerServices.CreateNew()]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)12)]
        [return: global::VL.Core.Import.Pin(IsState = true)]
        public static PublicAPIApplication_P Create([global::VL.Core.Import.Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // The caller's context gets the same id pair that CreateDefault applies to the root
            // context.
            Node_Context = Node_Context.WithDefinitionId("RyHGnrGwx62M5wAmYdxalg", "MKfQoEdi5tQXOjwvMjIgav");
            var instance = new PublicAPIApplication_P(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [global::VL.Core.CompilerServices.ShowCategory(true)]
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "RyHGnrGwx62M5wAmYdxalg", PersistentId = "LGBcZ7almeQO50U0ymgWSV")]
        [return: global::VL.Core.Import.Pin(IsState = true)]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)12)]
        public PublicAPIApplication_P Update()
        {
            return this;
        }

        [return: global::VL.Core.Import.Pin(IsState = true)]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)12)]
        public PublicAPIApplication_P __Create__([global::VL.Core.Import.Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is close to exhaustion,
            // instead of overflowing.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [return: global::VL.Core.Import.Pin(IsState = true)]
        [global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)12)]
        public PublicAPIApplication_P __CreateDefault__()
        {
            return this;
        }

        void System.IDisposable.Dispose()
        {
            // The using frame keeps the host current only for the Dispose call and releases it
            // afterwards.
            using var frame = __GetAppHost__().MakeCurrentIfNone();
            Dispose();
        }

        public void Dispose()
        {
        }

        public PublicAPIApplication_P()
        {
        }

        public PublicAPIApplication_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }

        public PublicAPIApplication_P(PublicAPIApplication_P other) : base((global::VL.Core.PatchedObject)other)
        {
        }

        /// <summary>
        /// The type has no properties, so the supplied values are ignored and this instance is
        /// returned unchanged.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal PublicAPIApplication_P __WITH__()
        {
            return this;
        }

        protected override object __ReadProperty__(string key)
        {
            // No property exists under any key, so every read yields null.
            return null;
        }
    }
}
