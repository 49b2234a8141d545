/*
 * A transitions factory that decides from two things read from the creation parameters: the
 * components provider they create and the transition model in their configuration. When both
 * qualify, it creates a BezierTransition_C in a sub context of its own context; otherwise the
 * transition output is null. Creation and the recursion guard follow the same pattern as the
 * components provider factory.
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
    /// Transitions factory that builds a Bezier transition where the channel's values have components and the
    /// model is a time-boxed Bezier model. Otherwise it gives no transition.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Ye2Kk1ElOo7GhF9qHj5HzW")]
    [Name("DefaultTransitionsFactory")]
    [Smell(SymbolSmell.Hidden)]
    public sealed class DefaultTransitionsFactory_C : PatchedObject<DefaultTransitionsFactory_C>, ITransitionsFactory_I, IVLObject, IDisposable
    {
        /// <summary>
        /// Per-thread marker of the instance being built by CreateDefault, used to detect re-entry
        /// on the same thread.
        /// </summary>
        [ThreadStatic]
        static DefaultTransitionsFactory_C __instanceBeingConstructed__;

        [CreateNew]
        [Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Kq2Tm8WzHc5NbX1vRj7LfD")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static DefaultTransitionsFactory_C Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "Ye2Kk1ElOo7GhF9qHj5HzW").WithIsImmutable(false);
            return new DefaultTransitionsFactory_C(Node_Context, PatchedObject.NewIdentity());
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static DefaultTransitionsFactory_C CreateDefault()
        {
            if (__instanceBeingConstructed__ is object)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return __instanceBeingConstructed__ = new DefaultTransitionsFactory_C(NodeContext.CurrentRoot.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "Ye2Kk1ElOo7GhF9qHj5HzW").WithIsImmutable(false), PatchedObject.NewIdentity());
            }
            finally
            {
                // Cleared in finally, so a failed construction does not make later calls on this
                // thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Wm9Bd3QsLx6YtK2nHc8RvP")]
        [return: Pin(IsState = true)]
        public DefaultTransitionsFactory_C CreateTransition_([Pin(Name = "Parameters")] TransitionCreationParameters_R Parameters_In, [Pin(Name = "Transition")] out ITransition_I Transition_Out)
        {
            // The provider is created for every call, even when the model check below then yields
            // no transition.
            Parameters_In.CreateComponentsProvider(out var provider);
            // Only the third output, the model, is read; the other four outputs are discarded.
            Parameters_In.Configuration(out _, out _, out var model, out _, out _);
            // IsAssigned yields whether the provider is assigned; its second output is not needed
            // here.
            global::_CoreLibBasics_.Primitive.Object._Operations_.IsAssigned(provider, out var hasProvider, out _);
            // Example: a provider exists but the model is some other ITransitionModel type, so
            // Transition is null. A time-boxed Bezier model with no provider also gives null.
            if (hasProvider && model is BezierTransitionModel_TimeBoxed_R)
                Transition_Out = BezierTransition_C.Create(__GetContext__().CreateSubContext("NdfSuUoimRdNn7HA9H1DF5", "Sx5At3VuSk8ElY1xDo8MjY"), provider, Parameters_In);
            else
                Transition_Out = null;
            // Returns itself whether or not a transition was made, so callers must test Transition
            // for null.
            return this;
        }

        ITransitionsFactory_I ITransitionsFactory_I.CreateTransition(TransitionCreationParameters_R Parameters_In, out ITransition_I Transition_Out)
        {
            // Makes this object's app host current if none is, for the duration of
            // CreateTransition_.
            using (__GetAppHost__().MakeCurrentIfNone())
            {
                return CreateTransition_(Parameters_In, out Transition_Out);
            }
        }

        public void Dispose()
        {
        }

        public DefaultTransitionsFactory_C()
        {
        }

        public DefaultTransitionsFactory_C(NodeContext context, uint identity) : base(context, identity)
        {
        }
    }
}
