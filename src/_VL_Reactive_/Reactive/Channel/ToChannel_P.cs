/*
 * Holds a hidden ToChannel node made of two managed parts: a Channel_P<T> seeded with an initial
 * value and a Consume_P<T>. Create puts its definition id on the node context, builds the instance
 * and calls __Create__, which builds both parts under their own sub-contexts. CreateDefault
 * instead builds default parts, with a per-thread guard against recursive construction. Dispose
 * releases the consume part and then the channel. __With__ and __WITH__ replace the parts, either
 * on a copy or in place depending on the context, and __ReadProperty__ reads them back by field
 * name.
 */
using System;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;
using _CoreLibBasics_.Primitive;

namespace _VL_Reactive_.Reactive.Channel
{
    [Serializable]
    [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "QAdn5VpdSIoJLltYwNNpCn")]
    [Name("ToChannel")]
    [Smell(SymbolSmell.Hidden)]
    public sealed class ToChannel_P<T> : PatchedObject<ToChannel_P<T>>, IDisposable
    {
        [CreateNew]
        [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "E9fwIQiItoHMQsIsLQqqk4")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public static ToChannel_P<T> Create<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, T Initial_Value_In)
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // The definition id is set here, so the instance and the sub-contexts made in
            // __Create__ all derive from this context.
            Node_Context = Node_Context.WithDefinitionId("AeLw27X3UZTPbUKzkJqoag", "QAdn5VpdSIoJLltYwNNpCn");
            var patchedObject = new ToChannel_P<T>(Node_Context, NewIdentity());
            return patchedObject.__Create__<AdM>(Node_Context, Initial_Value_In);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public static ToChannel_P<T> CreateDefault<AdM>()
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // If CreateDefault on this thread is already building an instance, the nested call
            // passes that instance to ReportRecursive instead of recursing without end.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive<ToChannel_P<T>>(__instanceBeingConstructed__);

            try
            {
                // The instance is stored in the guard field before __CreateDefault__ runs, so any
                // nested call made while its parts are built sees it.
                return (__instanceBeingConstructed__ = new ToChannel_P<T>(NodeContext.CurrentRoot.WithDefinitionId("AeLw27X3UZTPbUKzkJqoag", "QAdn5VpdSIoJLltYwNNpCn"), NewIdentity())).__CreateDefault__<AdM>();
            }
            finally
            {
                // Cleared in finally so that a throwing construction does not leave the guard set
                // and make later calls look recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>
        /// ThreadStatic keeps one guard per thread, so construction on another thread is not
        /// reported as recursion.
        /// </summary>
        [ThreadStatic]
        private static ToChannel_P<T> __instanceBeingConstructed__;

        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public ToChannel_P<T> __Create__<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, T Initial_Value_In)
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, rather
            // than letting deeply nested construction overflow it.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            var Node_Context_ = Node_Context;
            var Initial_Value_In_ = Initial_Value_In;
            // Each part is built into a local and written back to the fields only at the end,
            // after both creations have returned.
            var __p_ChlzManOuJcMmTovOfVsxN = this.__p_ChlzManOuJcMmTovOfVsxN;
            // The channel gets a sub-context keyed by its part id and starts with
            // Initial_Value_In.
            __p_ChlzManOuJcMmTovOfVsxN = global::_VL_Reactive_.Reactive.Channel_P<T>.Create<AdM>(Node_Context_.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "ChlzManOuJcMmTovOfVsxN"), ((T)(Initial_Value_In_)));
            var __p_VKvR8y9fGaPZmUFu92BEA8 = this.__p_VKvR8y9fGaPZmUFu92BEA8;
            __p_VKvR8y9fGaPZmUFu92BEA8 = global::_VL_Reactive_.Reactive.Channel.Consume_P<T>.Create(Node_Context_.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "VKvG9t3dOoGGmITs35YOC3"));
            var __this__ = this;
            __this__.__p_ChlzManOuJcMmTovOfVsxN = __p_ChlzManOuJcMmTovOfVsxN;
            __this__.__p_VKvR8y9fGaPZmUFu92BEA8 = __p_VKvR8y9fGaPZmUFu92BEA8;
            return __this__;
        }

        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public ToChannel_P<T> __CreateDefault__<AdM>()
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            var __this__ = this;
            // Default parts take no context or initial value; the channel's default comes through
            // AdM.
            __p_ChlzManOuJcMmTovOfVsxN = global::_VL_Reactive_.Reactive.Channel_P<T>.CreateDefault<AdM>();
            __p_VKvR8y9fGaPZmUFu92BEA8 = global::_VL_Reactive_.Reactive.Channel.Consume_P<T>.CreateDefault();
            return __this__;
        }

        /// <summary>
        /// Public and marked managed, so the dispose helper releases it and __With__ can replace it
        /// by this field name.
        /// </summary>
        [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "ChlzManOuJcMmTovOfVsxN", IsManaged = true, IsAutoGenerated = true)]
        public Channel_P<T> __p_ChlzManOuJcMmTovOfVsxN;

        [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "VKvG9t3dOoGGmITs35YOC3", IsManaged = true, IsAutoGenerated = true)]
        public Consume_P<T> __p_VKvR8y9fGaPZmUFu92BEA8;
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // The consume part is released before the channel part; the finally block runs
                // both calls in that order.
                CompilationHelper.ShieldedDisposeForManagedFields((object)this.__p_VKvR8y9fGaPZmUFu92BEA8);
                CompilationHelper.ShieldedDisposeForManagedFields((object)this.__p_ChlzManOuJcMmTovOfVsxN);
            }
        }

        void IDisposable.Dispose()
        {
            // Makes this object's app host current for the call if none is, and the using block
            // undoes that once Dispose returns.
            using (this.__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public ToChannel_P()
            : base()
        {
        }
        public ToChannel_P(NodeContext context, uint identity)
            : base(context, identity)
        {
        }
        /// <summary>
        /// Copies the two field values as they are, so the copy and the original refer to the same
        /// parts.
        /// </summary>
        public ToChannel_P(ToChannel_P<T> other)
            : base(other)
        {
            __p_ChlzManOuJcMmTovOfVsxN = other.__p_ChlzManOuJcMmTovOfVsxN;
            __p_VKvR8y9fGaPZmUFu92BEA8 = other.__p_VKvR8y9fGaPZmUFu92BEA8;
        }

        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Each field is looked up in values under its own field name, the same keys that
            // __ReadProperty__ answers to.
            return __WITH__(
                CompilationHelper.GetValueOrExisting<Channel_P<T>>(values, "__p_ChlzManOuJcMmTovOfVsxN", ref __p_ChlzManOuJcMmTovOfVsxN),
                CompilationHelper.GetValueOrExisting<Consume_P<T>>(values, "__p_VKvG9t3dOoGGmITs35YOC3", ref __p_VKvR8y9fGaPZmUFu92BEA8));
        }

        internal ToChannel_P<T> __WITH__(global::_VL_Reactive_.Reactive.Channel_P<T> __p_ChlzManOuJcMmTovOfVsxN, global::_VL_Reactive_.Reactive.Channel.Consume_P<T> __p_VKvR8y9fGaPZmUFu92BEA8)
        {
            var __instance__ = this;
            // In an immutable context this returns itself when both values equal the current ones
            // by object.Equals, else a copy with the new values, leaving this instance unchanged;
            // otherwise the fields are overwritten and this is returned.
            if (__GetContext__().IsImmutable)
            {
                __instance__ = object.Equals(__p_ChlzManOuJcMmTovOfVsxN, this.__p_ChlzManOuJcMmTovOfVsxN) && object.Equals(__p_VKvR8y9fGaPZmUFu92BEA8, this.__p_VKvR8y9fGaPZmUFu92BEA8) ? __instance__ : new ToChannel_P<T>(this)
                {
                    __p_ChlzManOuJcMmTovOfVsxN = __p_ChlzManOuJcMmTovOfVsxN,
                    __p_VKvR8y9fGaPZmUFu92BEA8 = __p_VKvR8y9fGaPZmUFu92BEA8,
                };
            }
            else
            {
                this.__p_ChlzManOuJcMmTovOfVsxN = __p_ChlzManOuJcMmTovOfVsxN;
                this.__p_VKvR8y9fGaPZmUFu92BEA8 = __p_VKvR8y9fGaPZmUFu92BEA8;
            }
            return __instance__;
        }

        protected override object __ReadProperty__(string key)
        {
            // Unknown keys return null, so a caller cannot tell an unknown key from a field that
            // holds null.
            switch (key) {
            case "__p_ChlzManOuJcMmTovOfVsxN":
                return __p_ChlzManOuJcMmTovOfVsxN;
            case "__p_VKvG9t3dOoGGmITs35YOC3":
                return __p_VKvR8y9fGaPZmUFu92BEA8;
            default:
                return null;
            }
        }
    }
}
