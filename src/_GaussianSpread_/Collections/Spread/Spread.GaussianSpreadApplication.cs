/*
 * A VL node type that holds no state of its own. The two factories build an instance tied to a
 * node context carrying fixed document and persistent ids, then return it. Update, __With__ and
 * the create hooks hand back that same instance, and property reads give null. CreateDefault uses
 * a per-thread slot to catch recursive default construction. Interface disposal makes the app host
 * current before calling the empty public Dispose.
 */
using System;
using System.Collections.Generic;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

#pragma warning disable CS0169
#pragma warning disable CS0649
#pragma warning disable CS8019

namespace _GaussianSpread_.Collections.Spread
{
    [Serializable]
    [Element(DocumentId = "F36tz7SygmmM9HNRVrR7Gg", PersistentId = "BHssxRy93uIAHBuqvMJSlS")]
    [Name("GaussianSpreadApplication")]
    [Category("Collections.Spread")]
    [Smell(SymbolSmell.Hidden)]
    public sealed class GaussianSpreadApplication_P : PatchedObject<GaussianSpreadApplication_P>, IDisposable
    {
        /// <summary>
        /// Each thread has its own slot holding the instance whose default construction is under
        /// way there. A non-null value means CreateDefault was re-entered.
        /// </summary>
        [ThreadStatic]
        private static GaussianSpreadApplication_P __instanceBeingConstructed__;

        [CreateNew]
        [Element(DocumentId = "F36tz7SygmmM9HNRVrR7Gg", PersistentId = "UOQiQO5bisaMw15U00DE6z")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public static GaussianSpreadApplication_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Tags the caller's context with this type's definition ids before the instance is
            // built from it.
            Node_Context = Node_Context.WithDefinitionId("F36tz7SygmmM9HNRVrR7Gg", "BHssxRy93uIAHBuqvMJSlS");
            var instance = new GaussianSpreadApplication_P(Node_Context, PatchedObject.NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public static GaussianSpreadApplication_P CreateDefault()
        {
            // A nested call on the same thread is passed to CompilationHelper.ReportRecursive and
            // does not build a second instance.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive<GaussianSpreadApplication_P>(__instanceBeingConstructed__);
            try
            {
                __instanceBeingConstructed__ = new GaussianSpreadApplication_P(NodeContext.CurrentRoot.WithDefinitionId("F36tz7SygmmM9HNRVrR7Gg", "BHssxRy93uIAHBuqvMJSlS"), PatchedObject.NewIdentity());
                return __instanceBeingConstructed__.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so an exception during construction does not make later
                // calls look recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "F36tz7SygmmM9HNRVrR7Gg", PersistentId = "JBigDeQYNohLiXkVA6i7XO")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public GaussianSpreadApplication_P Update()
        {
            // There is no state to advance, so the state pin passes through unchanged.
            return this;
        }

        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public GaussianSpreadApplication_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted, which
            // stops deep creation chains before a stack overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return this;
        }

        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public GaussianSpreadApplication_P __CreateDefault__()
        {
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // The frame makes the host current only when none is, and the frame is disposed as the
            // using block ends.
            using (AppHost.Frame frame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public GaussianSpreadApplication_P()
        {
        }

        public GaussianSpreadApplication_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public GaussianSpreadApplication_P(GaussianSpreadApplication_P other) : base((PatchedObject)other)
        {
        }

        /// <summary>
        /// The values dictionary is ignored, because the type has no properties to set.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__();
        }

        internal GaussianSpreadApplication_P __WITH__()
        {
            return this;
        }

        /// <summary>
        /// Every key reads as null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            return null;
        }
    }
}
