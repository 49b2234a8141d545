/*
 * Wraps Rx Observable.Timer(dueTime, period, scheduler) as a stateful node whose result observable
 * comes from a ToObservable (Switch Factory) field. Each Update feeds Due Time, Period and
 * Scheduler through three separate Changed_P fields and ORs their change flags. It then passes
 * that combined flag, together with a lambda that calls Observable.Timer, to the factory field's
 * Update, and also reports the flag as Changed. Create (with a node context) or CreateDefault must
 * set all four fields before Update, which calls into each of them. In an immutable context,
 * Update and __WITH__ return a copy holding the new field values when any field changed; otherwise
 * they write in place.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Reactive.Concurrency;
using System.Reactive.Linq;

using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _VL_Reactive_.Reactive
{
    [Serializable]
    [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "S0x6W9qJAhDAz4eUXHmTi7")]
    [Name("Timer (Scheduler)")]
    [Smell(SymbolSmell.Internal)]
    public sealed class Timer_Scheduler_P : PatchedObject<Timer_Scheduler_P>, IDisposable
    {
        /// <summary>
        /// Per-thread recursion guard for CreateDefault. It holds the instance currently under
        /// construction on this thread and is null at all other times.
        /// </summary>
        [ThreadStatic]
        private static Timer_Scheduler_P __instanceBeingConstructed__;
        
        [CreateNew()]
        [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "OB2hP7tRX0vQYeBXXtyfGq")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: PinAttribute(IsState = true)]
        public static Timer_Scheduler_P Create([PinAttribute(Name="Node Context", Visibility=PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Stamps this node's definition ids onto the context before it is stored and before
            // __Create__ derives four sub-contexts from it.
            Node_Context = Node_Context.WithDefinitionId("AeLw27X3UZTPbUKzkJqoag", "S0x6W9qJAhDAz4eUXHmTi7");
            var __result__ = new Timer_Scheduler_P(Node_Context, NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        [CreateDefault()]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: PinAttribute(IsState = true)]
        public static Timer_Scheduler_P CreateDefault()
        {
            // Re-entry on this thread while a default instance is being built is reported through
            // ReportRecursive, using that instance, instead of recursing further.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                return (__instanceBeingConstructed__ = new Timer_Scheduler_P(NodeContext.CurrentRoot.WithDefinitionId("AeLw27X3UZTPbUKzkJqoag", "S0x6W9qJAhDAz4eUXHmTi7"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Reset in finally so that a failed construction cannot leave the guard set for
                // later calls on this thread.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "PUVpJhJeDlFL8dblaGEdvb")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: PinAttribute(IsState = true)]
        public Timer_Scheduler_P Update([PinAttribute(Name="Due Time")]TimeSpan Due_Time_In, [PinAttribute(Name="Period")]TimeSpan Period_In, [PinAttribute(Name="Scheduler")]IScheduler Scheduler_In, [PinAttribute(Name="Result")] out IObservable<long> Result_Out, [PinAttribute(Name="Changed")] out bool Changed_Out)
        {
            // Locals captured by the lambda below, so that Observable.Timer receives this call's
            // due time, period and scheduler.
            var Due_Time_0 = Due_Time_In;
            var Period_1 = Period_In;
            var Scheduler_2 = Scheduler_In;
            var Due_Time_PFF4CcxlHmUPtR7V8VsyRT_Out = Due_Time_In;
            // Each Changed_P Update yields a Changed flag, which is used below, and a PinChanged
            // flag, which this method ignores.
            var __p_PFW2SugfHkSYgX0Z1LikDO = this.__p_PFW2SugfHkSYgX0Z1LikDO.Update(Due_Time_PFF4CcxlHmUPtR7V8VsyRT_Out, out var Due_Time_PFF4CcxlHmUPtR7V8VsyRT_Out_Changed, out var Due_Time_PFF4CcxlHmUPtR7V8VsyRT_Out_PinChanged);
            var Period_1_VAVwIPOFDzNNfaurnKfKeF_Out = Period_In;
            var __p_VAVwIPOFDzNNfaurnKfKeF = this.__p_VAVwIPOFDzNNfaurnKfKeF.Update(Period_1_VAVwIPOFDzNNfaurnKfKeF_Out, out var Period_1_VAVwIPOFDzNNfaurnKfKeF_Out_Changed, out var Period_1_VAVwIPOFDzNNfaurnKfKeF_Out_PinChanged);
            var Scheduler_2_HeUoU7voZXFPJfO5AYlMQQ_Out = Scheduler_In;
            var __p_HeUcY6llOJHYEsK2QTkVFJ = this.__p_HeUcY6llOJHYEsK2QTkVFJ.Update(Scheduler_2_HeUoU7voZXFPJfO5AYlMQQ_Out, out var Scheduler_2_HeUoU7voZXFPJfO5AYlMQQ_Out_Changed, out var Scheduler_2_HeUoU7voZXFPJfO5AYlMQQ_Out_PinChanged);
            // Combines the three Changed flags pairwise. For example, if due time goes from 1 s to
            // 2 s while period and scheduler stay the same, OR(true, false) = true and then
            // OR(true, false) = true. The result is false only when all three flags are false.
            _CoreLibBasics_.Primitive.Boolean._Operations_.OR(Due_Time_PFF4CcxlHmUPtR7V8VsyRT_Out_Changed, Period_1_VAVwIPOFDzNNfaurnKfKeF_Out_Changed, out var __out_for_or_const_GQ0Bvh8uEWFRY7LzoUIc4A);
            _CoreLibBasics_.Primitive.Boolean._Operations_.OR(__out_for_or_const_GQ0Bvh8uEWFRY7LzoUIc4A, Scheduler_2_HeUoU7voZXFPJfO5AYlMQQ_Out_Changed, out var __out_for_or_const_GQ0Bvh8uEWFRY7LzoUIc4A2);
            // The combined flag takes the same argument position that Start (Scheduler) fills with
            // its Run pin. The timer lambda is therefore paired with true only on a call where at
            // least one of the three inputs reported a change.
            var __p_GfthyiKBt1pIi2iUrwq9GM = this.__p_GfthyiKBt1pIi2iUrwq9GM.Update<IObservable<long>, __AdaptiveImplementations__AeLw27X3UZTPbUKzkJqoag>(() =>
            {
                // Makes this node's app host current, if none is, only while the timer observable
                // is being created.
                using (var __appHost__ = __GetAppHost__().MakeCurrentIfNone())
                {
                    // Rx Observable.Timer waits for Due Time, emits 0, then emits 1, 2, 3 and so
                    // on every Period on the scheduler. For example, a Due Time of 1 s and a
                    // Period of 500 ms give 0 at 1 s, 1 at 1.5 s and 2 at 2 s.
                    return System.Reactive.Linq.Observable.Timer(Due_Time_0, Period_1, Scheduler_2);
                }
            }, __out_for_or_const_GQ0Bvh8uEWFRY7LzoUIc4A2, out var __out_GCBsEwiioC0KMpviJFrNnw);
            Result_Out = __out_GCBsEwiioC0KMpviJFrNnw;
            // Changed reports exactly the combined flag that was handed to the factory.
            Changed_Out = __out_for_or_const_GQ0Bvh8uEWFRY7LzoUIc4A2;
            var __this__ = this;
            // All four fields are compared by object equality. A single difference is enough to
            // trigger a copy, and the copy then receives every new field value, not just the one
            // that changed.
            if (__GetContext__().IsImmutable)
            {
                if (!System.Object.Equals(__p_PFW2SugfHkSYgX0Z1LikDO, this.__p_PFW2SugfHkSYgX0Z1LikDO) || !System.Object.Equals(__p_VAVwIPOFDzNNfaurnKfKeF, this.__p_VAVwIPOFDzNNfaurnKfKeF) || !System.Object.Equals(__p_HeUcY6llOJHYEsK2QTkVFJ, this.__p_HeUcY6llOJHYEsK2QTkVFJ) || !System.Object.Equals(__p_GfthyiKBt1pIi2iUrwq9GM, this.__p_GfthyiKBt1pIi2iUrwq9GM))
                {
                    __this__ = new Timer_Scheduler_P(this);
                    __this__.__p_PFW2SugfHkSYgX0Z1LikDO = __p_PFW2SugfHkSYgX0Z1LikDO;
                    __this__.__p_VAVwIPOFDzNNfaurnKfKeF = __p_VAVwIPOFDzNNfaurnKfKeF;
                    __this__.__p_HeUcY6llOJHYEsK2QTkVFJ = __p_HeUcY6llOJHYEsK2QTkVFJ;
                    __this__.__p_GfthyiKBt1pIi2iUrwq9GM = __p_GfthyiKBt1pIi2iUrwq9GM;
                }
            }
            else
            {
                // In a mutable context the fields are overwritten in place and this same instance
                // is returned.
                this.__p_PFW2SugfHkSYgX0Z1LikDO = __p_PFW2SugfHkSYgX0Z1LikDO;
                this.__p_VAVwIPOFDzNNfaurnKfKeF = __p_VAVwIPOFDzNNfaurnKfKeF;
                this.__p_HeUcY6llOJHYEsK2QTkVFJ = __p_HeUcY6llOJHYEsK2QTkVFJ;
                this.__p_GfthyiKBt1pIi2iUrwq9GM = __p_GfthyiKBt1pIi2iUrwq9GM;
            }
            return __this__;
        }
        
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: PinAttribute(IsState = true)]
        public Timer_Scheduler_P __Create__([PinAttribute(Name="Node Context", Visibility=PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Fails with InsufficientExecutionStackException if the stack is nearly exhausted,
            // instead of overflowing during nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __node_context__1 = Node_Context;
            var __p_PFW2SugfHkSYgX0Z1LikDO = this.__p_PFW2SugfHkSYgX0Z1LikDO;
            // Each of the three input watchers and the factory gets its own sub-context, keyed by
            // this document id and its persistent id.
            __p_PFW2SugfHkSYgX0Z1LikDO = _CoreLibBasics_.Control.Changed_P<System.TimeSpan>.Create<__AdaptiveImplementations__AeLw27X3UZTPbUKzkJqoag>(__node_context__1.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "PFP6DghzJeIChS6I4GlkSV"), true);
            var __p_VAVwIPOFDzNNfaurnKfKeF = this.__p_VAVwIPOFDzNNfaurnKfKeF;
            __p_VAVwIPOFDzNNfaurnKfKeF = _CoreLibBasics_.Control.Changed_P<System.TimeSpan>.Create<__AdaptiveImplementations__AeLw27X3UZTPbUKzkJqoag>(__node_context__1.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "VAVwIPOFDzNNfaurnKfKeF"), true);
            var __p_GfthyiKBt1pIi2iUrwq9GM = this.__p_GfthyiKBt1pIi2iUrwq9GM;
            __p_GfthyiKBt1pIi2iUrwq9GM = ToObservable_Switch_Factory_C<System.Int64>.Create(__node_context__1.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "GfthyiKBt1pIi2iUrwq9GM"));
            var __p_HeUcY6llOJHYEsK2QTkVFJ = this.__p_HeUcY6llOJHYEsK2QTkVFJ;
            __p_HeUcY6llOJHYEsK2QTkVFJ = _CoreLibBasics_.Control.Changed_P<System.Reactive.Concurrency.IScheduler>.Create<__AdaptiveImplementations__AeLw27X3UZTPbUKzkJqoag>(__node_context__1.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "HeAuF3sfTLZLMvP2KEgKAJ"), true);
            var __this__ = this;
            this.__p_PFW2SugfHkSYgX0Z1LikDO = __p_PFW2SugfHkSYgX0Z1LikDO;
            this.__p_VAVwIPOFDzNNfaurnKfKeF = __p_VAVwIPOFDzNNfaurnKfKeF;
            this.__p_GfthyiKBt1pIi2iUrwq9GM = __p_GfthyiKBt1pIi2iUrwq9GM;
            this.__p_HeUcY6llOJHYEsK2QTkVFJ = __p_HeUcY6llOJHYEsK2QTkVFJ;
            return __this__;
        }
        
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: PinAttribute(IsState = true)]
        public Timer_Scheduler_P __CreateDefault__()
        {
            var __this__ = this;
            // The default path creates all four fields without any node context.
            __p_PFW2SugfHkSYgX0Z1LikDO = _CoreLibBasics_.Control.Changed_P<System.TimeSpan>.CreateDefault<__AdaptiveImplementations__AeLw27X3UZTPbUKzkJqoag>();
            __p_VAVwIPOFDzNNfaurnKfKeF = _CoreLibBasics_.Control.Changed_P<System.TimeSpan>.CreateDefault<__AdaptiveImplementations__AeLw27X3UZTPbUKzkJqoag>();
            __p_HeUcY6llOJHYEsK2QTkVFJ = _CoreLibBasics_.Control.Changed_P<System.Reactive.Concurrency.IScheduler>.CreateDefault<__AdaptiveImplementations__AeLw27X3UZTPbUKzkJqoag>();
            __p_GfthyiKBt1pIi2iUrwq9GM = ToObservable_Switch_Factory_C<System.Int64>.CreateDefault();
            return __this__;
        }
        
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // Each of the four managed fields is disposed through its own shielded call.
                CompilationHelper.ShieldedDisposeForManagedFields(__p_HeUcY6llOJHYEsK2QTkVFJ);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_GfthyiKBt1pIi2iUrwq9GM);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_VAVwIPOFDzNNfaurnKfKeF);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_PFW2SugfHkSYgX0Z1LikDO);
            }
        }
        
        void IDisposable.Dispose()
        {
            // Makes this node's app host current, if none is, for the duration of Dispose.
            using (__GetAppHost__().MakeCurrentIfNone())
                Dispose();       
        }
        
        /// <summary>
        /// Watches the Due Time input and supplies the first change flag.
        /// </summary>
        [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "PFP6DghzJeIChS6I4GlkSV", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.Changed_P<System.TimeSpan> __p_PFW2SugfHkSYgX0Z1LikDO;
        
        /// <summary>
        /// Watches the Period input and supplies the second change flag.
        /// </summary>
        [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "VAVwIPOFDzNNfaurnKfKeF", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.Changed_P<System.TimeSpan> __p_VAVwIPOFDzNNfaurnKfKeF;
        
        /// <summary>
        /// Watches the Scheduler input and supplies the third change flag.
        /// </summary>
        [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "HeAuF3sfTLZLMvP2KEgKAJ", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Control.Changed_P<System.Reactive.Concurrency.IScheduler> __p_HeUcY6llOJHYEsK2QTkVFJ;
        
        /// <summary>
        /// Receives the timer-building lambda and the combined change flag on each Update; its
        /// output becomes Result.
        /// </summary>
        [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "GfthyiKBt1pIi2iUrwq9GM", IsManaged = true, IsAutoGenerated = true)]
        [Name("ToObservable (Switch Factory)")]
        public ToObservable_Switch_Factory_C<System.Int64> __p_GfthyiKBt1pIi2iUrwq9GM;

        public Timer_Scheduler_P()
        {
        }
        
        public Timer_Scheduler_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Shallow copy used by the immutable paths; the copy shares all four field objects with
        /// the original.
        /// </summary>
        public Timer_Scheduler_P(Timer_Scheduler_P other) : base(other)
        {
            this.__p_PFW2SugfHkSYgX0Z1LikDO = other.__p_PFW2SugfHkSYgX0Z1LikDO;
            this.__p_VAVwIPOFDzNNfaurnKfKeF = other.__p_VAVwIPOFDzNNfaurnKfKeF;
            this.__p_HeUcY6llOJHYEsK2QTkVFJ = other.__p_HeUcY6llOJHYEsK2QTkVFJ;
            this.__p_GfthyiKBt1pIi2iUrwq9GM = other.__p_GfthyiKBt1pIi2iUrwq9GM;
        }
        
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Each field's replacement is looked up in values under the field's own name, with the
            // current field as the fallback. All four values are then applied through __WITH__.
            return __WITH__(
                CompilationHelper.GetValueOrExisting(values, "__p_PFP6DghzJeIChS6I4GlkSV", ref __p_PFW2SugfHkSYgX0Z1LikDO),
                CompilationHelper.GetValueOrExisting(values, "__p_VAVwIPOFDzNNfaurnKfKeF", ref __p_VAVwIPOFDzNNfaurnKfKeF),
                CompilationHelper.GetValueOrExisting(values, "__p_HeAuF3sfTLZLMvP2KEgKAJ", ref __p_HeUcY6llOJHYEsK2QTkVFJ),
                CompilationHelper.GetValueOrExisting(values, "__p_GfthyiKBt1pIi2iUrwq9GM", ref __p_GfthyiKBt1pIi2iUrwq9GM));
        }
        
        internal Timer_Scheduler_P __WITH__(_CoreLibBasics_.Control.Changed_P<System.TimeSpan> __p_PFW2SugfHkSYgX0Z1LikDO, _CoreLibBasics_.Control.Changed_P<System.TimeSpan> __p_VAVwIPOFDzNNfaurnKfKeF, _CoreLibBasics_.Control.Changed_P<System.Reactive.Concurrency.IScheduler> __p_HeUcY6llOJHYEsK2QTkVFJ, ToObservable_Switch_Factory_C<System.Int64> __p_GfthyiKBt1pIi2iUrwq9GM)
        {
            var __this__ = this;
            if (__GetContext__().IsImmutable)
            {
                // Uses the same copy-or-mutate rule as Update: in an immutable context, a copy is
                // made only if at least one of the four objects differs.
                if (!System.Object.Equals(__p_PFW2SugfHkSYgX0Z1LikDO, this.__p_PFW2SugfHkSYgX0Z1LikDO) || !System.Object.Equals(__p_VAVwIPOFDzNNfaurnKfKeF, this.__p_VAVwIPOFDzNNfaurnKfKeF) || !System.Object.Equals(__p_HeUcY6llOJHYEsK2QTkVFJ, this.__p_HeUcY6llOJHYEsK2QTkVFJ) || !System.Object.Equals(__p_GfthyiKBt1pIi2iUrwq9GM, this.__p_GfthyiKBt1pIi2iUrwq9GM))
                {
                    __this__ = new Timer_Scheduler_P(this);
                    __this__.__p_PFW2SugfHkSYgX0Z1LikDO = __p_PFW2SugfHkSYgX0Z1LikDO;
                    __this__.__p_VAVwIPOFDzNNfaurnKfKeF = __p_VAVwIPOFDzNNfaurnKfKeF;
                    __this__.__p_HeUcY6llOJHYEsK2QTkVFJ = __p_HeUcY6llOJHYEsK2QTkVFJ;
                    __this__.__p_GfthyiKBt1pIi2iUrwq9GM = __p_GfthyiKBt1pIi2iUrwq9GM;
                }
            }
            else
            {
                this.__p_PFW2SugfHkSYgX0Z1LikDO = __p_PFW2SugfHkSYgX0Z1LikDO;
                this.__p_VAVwIPOFDzNNfaurnKfKeF = __p_VAVwIPOFDzNNfaurnKfKeF;
                this.__p_HeUcY6llOJHYEsK2QTkVFJ = __p_HeUcY6llOJHYEsK2QTkVFJ;
                this.__p_GfthyiKBt1pIi2iUrwq9GM = __p_GfthyiKBt1pIi2iUrwq9GM;
            }
            return __this__;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // Keys are the exact field names; the lookup is case-sensitive string equality.
            if (key == "__p_PFP6DghzJeIChS6I4GlkSV")
                return __p_PFW2SugfHkSYgX0Z1LikDO;
            if (key == "__p_VAVwIPOFDzNNfaurnKfKeF")
                return __p_VAVwIPOFDzNNfaurnKfKeF;
            if (key == "__p_HeAuF3sfTLZLMvP2KEgKAJ")
                return __p_HeUcY6llOJHYEsK2QTkVFJ;
            if (key == "__p_GfthyiKBt1pIi2iUrwq9GM")
                return __p_GfthyiKBt1pIi2iUrwq9GM;
            
            // Any key that matches none of the four field names yields null.
            return null;
        }
    }
}
