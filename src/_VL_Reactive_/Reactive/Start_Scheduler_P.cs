/*
 * Wraps the Rx Observable.Start call as a stateful node. Each Update builds a lambda that calls
 * Observable.Start with the given function and scheduler. It passes that lambda, together with the
 * Run flag, to the single ToObservable (Switch Factory) field, and returns what that field's
 * Update yields as Result. Create (with a node context) or CreateDefault must set that field
 * before Update runs, because Update calls into it. When the node context is immutable, Update and
 * __WITH__ return a changed copy instead of writing into this instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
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
    [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "LvsP98SzuHNBXwpNHixkIq")]
    [Name("Start (Scheduler)")]
    [Smell(SymbolSmell.Internal)]
    public sealed class Start_Scheduler_P<T> : PatchedObject<Start_Scheduler_P<T>>, IDisposable
    {
        /// <summary>
        /// Per-thread marker of the instance that CreateDefault is building. It is non-null only
        /// while a CreateDefault call on this thread is inside its try block, which lets a
        /// re-entrant call on the same thread be detected.
        /// </summary>
        [ThreadStatic]
        private static Start_Scheduler_P<T> __instanceBeingConstructed__;
        
        [CreateNew()]
        [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "ACopxcZos1tNTcydJpeq1J")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: PinAttribute(IsState = true)]
        public static Start_Scheduler_P<T> Create([PinAttribute(Name="Node Context", Visibility=PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Tags the context with this node's definition ids before the instance stores it and
            // before __Create__ derives the child context from it.
            Node_Context = Node_Context.WithDefinitionId("AeLw27X3UZTPbUKzkJqoag", "LvsP98SzuHNBXwpNHixkIq");
            var __result__ = new Start_Scheduler_P<T>(Node_Context, NewIdentity());
            return __result__.__Create__(Node_Context);
        }
        
        [CreateDefault()]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: PinAttribute(IsState = true)]
        public static Start_Scheduler_P<T> CreateDefault()
        {
            // A nested CreateDefault on the same thread, such as one reached while this instance's
            // default field is being built, hands the in-progress instance to ReportRecursive
            // instead of starting another construction.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                return (__instanceBeingConstructed__ = new Start_Scheduler_P<T>(NodeContext.CurrentRoot.WithDefinitionId("AeLw27X3UZTPbUKzkJqoag", "LvsP98SzuHNBXwpNHixkIq"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that an exception during construction does not leave the
                // guard set, which would make every later call on this thread look recursive.
                __instanceBeingConstructed__ = null;
            }
        }
        
        [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "QlKoJwrHipYPhq358Tj23k")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: PinAttribute(IsState = true)]
        public Start_Scheduler_P<T> Update<T2, AdM>([PinAttribute(Name="Function")]global::System.Func<T> Function_In, [PinAttribute(Name="Run")]bool Run_In, [PinAttribute(Name="Scheduler")]T2 Scheduler_In, [PinAttribute(Name="Result")] out IObservable<T> Result_Out)
        where T2 : IScheduler
        where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.IObservable<T>>
        {
            // Inputs are copied to locals so that the lambda below captures this call's function
            // and scheduler.
            var Function_0 = Function_In;
            var Scheduler_1 = (IScheduler)Scheduler_In;
            var Run_GCBsEwiioC0KMpviJFrNnw_Out = Run_In;
            // The lambda is handed over here, not invoked; whether and when it runs is left to the
            // factory field's Update, which also receives the Run flag.
            var __p_F793QRXK6J7YUsVNFepRTh = this.__p_F793QRXK6J7YUsVNFepRTh.Update<System.IObservable<T>, AdM>(() =>
            {
                // Makes this node's app host current only if no host is current yet, and only for
                // the duration of the Observable.Start call.
                using (var __appHost__ = __GetAppHost__().MakeCurrentIfNone())
                {
                    // Rx Observable.Start invokes the function once on the scheduler, emits its
                    // single return value and then completes; an exception thrown by the function
                    // arrives as OnError.
                    return System.Reactive.Linq.Observable.Start<T>(Function_0, Scheduler_1);
                }
            }, Run_GCBsEwiioC0KMpviJFrNnw_Out, out var __out_GCBsEwiioC0KMpviJFrNnw);
            Result_Out = __out_GCBsEwiioC0KMpviJFrNnw;
            var __this__ = this;
            // In an immutable context this instance is never mutated. A copy is made only when the
            // field's Update returned a different object; otherwise the same instance comes back,
            // so callers must always keep the returned value.
            if (__GetContext__().IsImmutable)
            {
                if (!System.Object.Equals(__p_F793QRXK6J7YUsVNFepRTh, this.__p_F793QRXK6J7YUsVNFepRTh))
                {
                    __this__ = new Start_Scheduler_P<T>(this);
                    __this__.__p_F793QRXK6J7YUsVNFepRTh = __p_F793QRXK6J7YUsVNFepRTh;
                }
            }
            else
            {
                this.__p_F793QRXK6J7YUsVNFepRTh = __p_F793QRXK6J7YUsVNFepRTh;
            }
            return __this__;
        }
        
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: PinAttribute(IsState = true)]
        public Start_Scheduler_P<T> __Create__([PinAttribute(Name="Node Context", Visibility=PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // rather than overflowing during deeply nested creation.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __node_context__1 = Node_Context;
            var __p_F793QRXK6J7YUsVNFepRTh = this.__p_F793QRXK6J7YUsVNFepRTh;
            // The child gets its own sub-context, keyed by this document id and the field's
            // persistent id.
            __p_F793QRXK6J7YUsVNFepRTh = ToObservable_Switch_Factory_C<T>.Create(__node_context__1.CreateSubContext("AeLw27X3UZTPbUKzkJqoag", "F793YEMX3Z7MKfAKJdaCVw"));
            var __this__ = this;
            this.__p_F793QRXK6J7YUsVNFepRTh = __p_F793QRXK6J7YUsVNFepRTh;
            return __this__;
        }
        
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: PinAttribute(IsState = true)]
        public Start_Scheduler_P<T> __CreateDefault__()
        {
            var __this__ = this;
            // The default path creates the field without any node context.
            __p_F793QRXK6J7YUsVNFepRTh = ToObservable_Switch_Factory_C<T>.CreateDefault();
            return __this__;
        }
        
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // Disposes the factory field. Unlike the explicit IDisposable implementation, this
                // public Dispose does not switch the app host.
                CompilationHelper.ShieldedDisposeForManagedFields(__p_F793QRXK6J7YUsVNFepRTh);
            }
        }
        
        void IDisposable.Dispose()
        {
            // Makes this node's app host current, if none is, for the duration of Dispose.
            using (__GetAppHost__().MakeCurrentIfNone())
                Dispose();       
        }
        
        /// <summary>
        /// The node's only state: the factory that receives the observable-building lambda on each
        /// Update.
        /// </summary>
        [Element(DocumentId = "AeLw27X3UZTPbUKzkJqoag", PersistentId = "F793YEMX3Z7MKfAKJdaCVw", IsManaged = true, IsAutoGenerated = true)]
        [Name("ToObservable (Switch Factory)")]
        public ToObservable_Switch_Factory_C<T> __p_F793QRXK6J7YUsVNFepRTh;

        public Start_Scheduler_P()
        {
        }
        
        public Start_Scheduler_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        /// <summary>
        /// Shallow copy used by the immutable paths; the new instance refers to the same factory
        /// object as the original.
        /// </summary>
        public Start_Scheduler_P(Start_Scheduler_P<T> other) : base(other)
        {
            this.__p_F793QRXK6J7YUsVNFepRTh = other.__p_F793QRXK6J7YUsVNFepRTh;
        }
        
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Each field's value is taken from values under the field's own name, falling back to
            // the current field. It is then applied with the same copy-or-mutate rule that Update
            // uses.
            return __WITH__(
                CompilationHelper.GetValueOrExisting(values, "__p_F793YEMX3Z7MKfAKJdaCVw", ref __p_F793QRXK6J7YUsVNFepRTh));
        }
        
        internal Start_Scheduler_P<T> __WITH__(ToObservable_Switch_Factory_C<T> __p_F793QRXK6J7YUsVNFepRTh)
        {
            var __this__ = this;
            if (__GetContext__().IsImmutable)
            {
                if (!System.Object.Equals(__p_F793QRXK6J7YUsVNFepRTh, this.__p_F793QRXK6J7YUsVNFepRTh))
                {
                    __this__ = new Start_Scheduler_P<T>(this);
                    __this__.__p_F793QRXK6J7YUsVNFepRTh = __p_F793QRXK6J7YUsVNFepRTh;
                }
            }
            else
            {
                this.__p_F793QRXK6J7YUsVNFepRTh = __p_F793QRXK6J7YUsVNFepRTh;
            }
            return __this__;
        }
        
        protected override object __ReadProperty__(string key)
        {
            // Any key other than the single field name yields null.
            if (key == "__p_F793YEMX3Z7MKfAKJdaCVw")
                return __p_F793QRXK6J7YUsVNFepRTh;
            
            return null;
        }
    }
}
