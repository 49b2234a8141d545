/*
 * Two patch nodes wrap reactive operators and keep per-instance state. BackoffAndRetry_P rebuilds
 * its observable only when the source or the delay input changes. OnErrorResumeNext_P passes a
 * factory for the combined observable to a switch-factory node, together with the source's change
 * flag. Each class is built either by Create, which gives its child nodes sub-contexts of the
 * given node context, or by CreateDefault, which uses the current root context and guards against
 * recursive construction with a thread-static field. Update feeds inputs through Changed_P child
 * nodes and returns the result of __WITH__, which changes the instance in place for mutable
 * contexts and copies it otherwise; Dispose releases the children in reverse order of creation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _VL_Reactive_.Reactive
{
    #region Error

    /// <summary>
    /// Holds the last built observable in Result and the two Changed_P nodes that track the source
    /// and delay inputs; Create or CreateDefault builds an instance and Update advances it.
    /// </summary>
    [Serializable]
    [Name("BackoffAndRetry")]
    [Smell(SymbolSmell.Internal)]
    public sealed class BackoffAndRetry_P<T2, T> : PatchedObject<BackoffAndRetry_P<T2, T>>, IDisposable where T2 : global::System.IObservable<T>
    {
        /// <summary>
        /// Both constants go to WithDefinitionId and CreateSubContext, so this node's context and
        /// its children's contexts are tied to this definition.
        /// </summary>
        const string DocumentId = "AeLw27X3UZTPbUKzkJqoag";
        const string DefinitionId = "BZyUX5h0XgiNMgTAWoC4AX";

        /// <summary>
        /// Set while a default instance is being built on the current thread; ThreadStatic keeps
        /// other threads from seeing it, so only a re-entrant CreateDefault on the same thread
        /// counts as recursive.
        /// </summary>
        [ThreadStatic]
        static BackoffAndRetry_P<T2, T> instanceBeingConstructed;

        /// <summary>
        /// Observable from the last rebuild; it starts as the operator's default observable and is
        /// passed through unchanged on calls where neither input changed.
        /// </summary>
        public IObservable<T> Result;
        public _CoreLibBasics_.Control.Changed_P<T2> __p_Hq8uHRhrkSEOaImf4QMDrF;
        public _CoreLibBasics_.Control.Changed_P<double> __p_NbbrTH4FSBEQKJP52y7N9o;

        [CreateNew]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static BackoffAndRetry_P<T2, T> Create<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>
        {
            // The context is given this definition before __Create__ runs, so the children's
            // sub-contexts are created under the definition-specific context.
            Node_Context = Node_Context.WithDefinitionId(DocumentId, DefinitionId);

            return new BackoffAndRetry_P<T2, T>(Node_Context, NewIdentity())
                .__Create__<AdM>(Node_Context);
        }

        [CreateDefault]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static BackoffAndRetry_P<T2, T> CreateDefault<AdM>()
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>
        {
            // A non-null value means CreateDefault was re-entered on this thread for the same
            // closed generic type before the first call finished; the helper reports that instead
            // of recursing without end.
            if (instanceBeingConstructed is not null)
                return CompilationHelper.ReportRecursive(instanceBeingConstructed);

            try
            {
                instanceBeingConstructed = new BackoffAndRetry_P<T2, T>(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, DefinitionId), NewIdentity());
                return instanceBeingConstructed.__CreateDefault__<AdM>();
            }
            finally
            {
                // Cleared in finally so that a throw inside __CreateDefault__ doesn't make the
                // next call on this thread report a false recursion.
                instanceBeingConstructed = null;
            }
        }

        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public BackoffAndRetry_P<T2, T> Update([Pin(Name = "Value")] T2 Value_In, [SerializedDefaultValue("1", false)][Pin(Name = "Delay In Seconds")] double Delay_In_Seconds_In, [Pin(Name = "Result")] out IObservable<T> Result_Out, [Pin(Name = "Changed")] out bool Changed_Out)
        {
            // The previous result is read before the child updates so it can be reused when no
            // input changed.
            var result0 = Result;
            var valueNode = __p_Hq8uHRhrkSEOaImf4QMDrF.Update(Value_In, out var changed0, out _);
            var delayInSecondsNode = __p_NbbrTH4FSBEQKJP52y7N9o.Update(Delay_In_Seconds_In, out var changed1, out _);

            IObservable<T> result;
            // Example: the delay stays at 1 but a new source arrives, so changed0 is true and
            // BackoffAndRetry builds a fresh observable from Value_In and the delay; if both
            // inputs are unchanged, result0 is reused.
            if (changed0 || changed1)
                Reactive.Observable._Operations_.BackoffAndRetry<T>(Value_In, Delay_In_Seconds_In, out result);
            else
                result = result0;

            Result_Out = result;
            // Changed reports a change of the source or the delay, the frames on which Result is rebuilt.
            Changed_Out = changed0 || changed1;
            // The new result and the updated child nodes go to __WITH__, which decides whether
            // this instance or a copy is returned.
            return __WITH__(result, valueNode, delayInSecondsNode);
        }

        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public BackoffAndRetry_P<T2, T> __Create__<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>
        {
            // Throws InsufficientExecutionStackException when the stack is nearly used up, before
            // nested node creation can overflow it.
            RuntimeHelpers.EnsureSufficientExecutionStack();

            __p_Hq8uHRhrkSEOaImf4QMDrF = _CoreLibBasics_.Control.Changed_P<T2>.Create<AdM>(Node_Context.CreateSubContext(DocumentId, "Hq8uHRhrkSEOaImf4QMDrF"), true);
            // The delay tracker gets a fixed adaptive implementation instead of AdM, because AdM
            // is constrained to T2 and this tracker holds a double.
            __p_NbbrTH4FSBEQKJP52y7N9o = _CoreLibBasics_.Control.Changed_P<double>.Create<__AdaptiveImplementations__AeLw27X3UZTPbUKzkJqoag>(Node_Context.CreateSubContext(DocumentId, "NbbrTH4FSBEQKJP52y7N9o"), true);
            Result = Reactive.Observable._Operations_.CreateDefault<T>();
            return this;
        }

        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public BackoffAndRetry_P<T2, T> __CreateDefault__<AdM>()
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>
        {
            // Unlike __Create__, no node context is passed on; each child takes its own default.
            Result = Reactive.Observable._Operations_.CreateDefault<T>();
            __p_Hq8uHRhrkSEOaImf4QMDrF = _CoreLibBasics_.Control.Changed_P<T2>.CreateDefault<AdM>();
            __p_NbbrTH4FSBEQKJP52y7N9o = _CoreLibBasics_.Control.Changed_P<double>.CreateDefault<__AdaptiveImplementations__AeLw27X3UZTPbUKzkJqoag>();
            return this;
        }

        public void Dispose()
        {
            CompilationHelper.ShieldedDisposeForManagedFields(__p_NbbrTH4FSBEQKJP52y7N9o);
            CompilationHelper.ShieldedDisposeForManagedFields(__p_Hq8uHRhrkSEOaImf4QMDrF);
        }

        void IDisposable.Dispose()
        {
            // Makes the app host current if none is, so disposal through an IDisposable reference
            // or a using block runs with a host in place.
            using (var appHostFrame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public BackoffAndRetry_P()
        {
        }

        public BackoffAndRetry_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Used by __WITH__ to start a new instance from this one before the changed fields are set
        /// on it.
        /// </summary>
        public BackoffAndRetry_P(BackoffAndRetry_P<T2, T> other) : base(other)
        {
            Result = other.Result;
            __p_Hq8uHRhrkSEOaImf4QMDrF = other.__p_Hq8uHRhrkSEOaImf4QMDrF;
            __p_NbbrTH4FSBEQKJP52y7N9o = other.__p_NbbrTH4FSBEQKJP52y7N9o;
        }

        /// <summary>
        /// Builds the instance from values keyed by field name, the same keys that __ReadProperty__
        /// accepts, and routes them through __WITH__ so the same copy rules hold.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting(values, "Result", ref Result),
                CompilationHelper.GetValueOrExisting(values, "__p_Hq8uHRhrkSEOaImf4QMDrF", ref __p_Hq8uHRhrkSEOaImf4QMDrF),
                CompilationHelper.GetValueOrExisting(values, "__p_NbbrTH4FSBEQKJP52y7N9o", ref __p_NbbrTH4FSBEQKJP52y7N9o));
        }

        internal BackoffAndRetry_P<T2, T> __WITH__(IObservable<T> result, _CoreLibBasics_.Control.Changed_P<T2> valueNode, _CoreLibBasics_.Control.Changed_P<double> delayInSecondsNode)
        {
            // In a mutable context the fields are overwritten and the same instance is returned.
            if (!__GetContext__().IsImmutable)
            {
                Result = result;
                __p_Hq8uHRhrkSEOaImf4QMDrF = valueNode;
                __p_NbbrTH4FSBEQKJP52y7N9o = delayInSecondsNode;
                return this;
            }

            // In an immutable context, equal values return this without allocating; otherwise a
            // copy carries the new values and the original stays as it was.
            if (Equals(result, Result) && Equals(valueNode, __p_Hq8uHRhrkSEOaImf4QMDrF) && Equals(delayInSecondsNode, __p_NbbrTH4FSBEQKJP52y7N9o))
                return this;

            var copy = new BackoffAndRetry_P<T2, T>(this);
            copy.Result = result;
            copy.__p_Hq8uHRhrkSEOaImf4QMDrF = valueNode;
            copy.__p_NbbrTH4FSBEQKJP52y7N9o = delayInSecondsNode;
            return copy;
        }

        /// <summary>
        /// Looks up a field by its name; any other key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "Result")
                return Result;
            if (key == "__p_Hq8uHRhrkSEOaImf4QMDrF")
                return __p_Hq8uHRhrkSEOaImf4QMDrF;
            if (key == "__p_NbbrTH4FSBEQKJP52y7N9o")
                return __p_NbbrTH4FSBEQKJP52y7N9o;
            return null;
        }
    }

    /// <summary>
    /// Keeps a Changed_P node for the source and a ToObservable_Switch_Factory_C node that receives
    /// a factory for the combined observable along with the source's change flag.
    /// </summary>
    [Serializable]
    [Name("OnErrorResumeNext")]
    [Smell(SymbolSmell.Internal)]
    public sealed class OnErrorResumeNext_P<T2, T> : PatchedObject<OnErrorResumeNext_P<T2, T>>, IDisposable where T2 : global::System.IObservable<T>
    {
        const string DocumentId = "AeLw27X3UZTPbUKzkJqoag";
        const string DefinitionId = "JKwXPXF0joDPBMdRD0GlYS";

        /// <summary>
        /// The same re-entrancy guard as in BackoffAndRetry_P, held separately for each closed
        /// generic type.
        /// </summary>
        [ThreadStatic]
        static OnErrorResumeNext_P<T2, T> instanceBeingConstructed;

        public _CoreLibBasics_.Control.Changed_P<T2> __p_JmErZ1pqoeHO7mVX7dywmN;

        [Name("ToObservable (Switch Factory)")]
        public ToObservable_Switch_Factory_C<T> __p_Snb6XpWQ8srNk6NIa0nXkj;

        [CreateNew]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static OnErrorResumeNext_P<T2, T> Create<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>
        {
            Node_Context = Node_Context.WithDefinitionId(DocumentId, DefinitionId);

            return new OnErrorResumeNext_P<T2, T>(Node_Context, NewIdentity())
                .__Create__<AdM>(Node_Context);
        }

        [CreateDefault]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static OnErrorResumeNext_P<T2, T> CreateDefault<AdM>()
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>
        {
            if (instanceBeingConstructed is not null)
                return CompilationHelper.ReportRecursive(instanceBeingConstructed);

            try
            {
                instanceBeingConstructed = new OnErrorResumeNext_P<T2, T>(NodeContext.CurrentRoot.WithDefinitionId(DocumentId, DefinitionId), NewIdentity());
                return instanceBeingConstructed.__CreateDefault__<AdM>();
            }
            finally
            {
                instanceBeingConstructed = null;
            }
        }

        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public OnErrorResumeNext_P<T2, T> Update<T3, AdM>([Pin(Name = "Value")] T2 Value_In, [Pin(Name = "Second")] T3 Second_In, [Pin(Name = "Result")] out IObservable<T> Result_Out, [Pin(Name = "Changed")] out bool Changed_Out)
            where T3 : global::System.IObservable<T>
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<IObservable<T>>
        {
            // Only Value_In passes through a change tracker; its flag goes to the switch factory
            // and to Changed.
            var valueNode = __p_JmErZ1pqoeHO7mVX7dywmN.Update(Value_In, out var changed0, out _);
            // Both inputs are stored in IObservable<T> locals so the lambda can capture them and
            // OnErrorResumeNext can take them whatever T2 and T3 are.
            IObservable<T> Value_Out0 = Value_In;
            IObservable<T> second = Second_In;

            // The lambda is handed over, not run here; the switch-factory node decides when to
            // call it, based on changed0 and the AdM for IObservable<T>, and it writes the
            // observable to Result_Out.
            var ToObservableSwitchOutput = __p_Snb6XpWQ8srNk6NIa0nXkj.Update<IObservable<T>, AdM>(() =>
            {
                // If the factory runs outside a host frame, the app host is made current for the
                // OnErrorResumeNext call.
                using (var appHostFrame = __GetAppHost__().MakeCurrentIfNone())
                {
                    Reactive.Observable._Operations_.OnErrorResumeNext<T>(Value_Out0, second, out var result);
                    return result;
                }
            }, changed0, out Result_Out);

            Changed_Out = (changed0);
            return __WITH__(valueNode, ToObservableSwitchOutput);
        }

        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public OnErrorResumeNext_P<T2, T> __Create__<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();

            // The source tracker uses the caller's AdM, while the switch factory is created with
            // its sub-context alone and gets its AdM later, on each Update.
            __p_JmErZ1pqoeHO7mVX7dywmN = _CoreLibBasics_.Control.Changed_P<T2>.Create<AdM>(Node_Context.CreateSubContext(DocumentId, "JmErZ1pqoeHO7mVX7dywmN"), true);
            __p_Snb6XpWQ8srNk6NIa0nXkj = ToObservable_Switch_Factory_C<T>.Create(Node_Context.CreateSubContext(DocumentId, "Snb6XpWQ8srNk6NIa0nXkj"));
            return this;
        }

        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public OnErrorResumeNext_P<T2, T> __CreateDefault__<AdM>()
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>
        {
            // Both children take their own defaults; no context is passed to them.
            __p_JmErZ1pqoeHO7mVX7dywmN = _CoreLibBasics_.Control.Changed_P<T2>.CreateDefault<AdM>();
            __p_Snb6XpWQ8srNk6NIa0nXkj = ToObservable_Switch_Factory_C<T>.CreateDefault();
            return this;
        }

        public void Dispose()
        {
            // The switch factory is disposed first, then the source tracker.
            CompilationHelper.ShieldedDisposeForManagedFields(__p_Snb6XpWQ8srNk6NIa0nXkj);
            CompilationHelper.ShieldedDisposeForManagedFields(__p_JmErZ1pqoeHO7mVX7dywmN);
        }

        void IDisposable.Dispose()
        {
            // As in BackoffAndRetry_P, disposal runs with the app host made current if none is.
            using (var appHostFrame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public OnErrorResumeNext_P()
        {
        }

        public OnErrorResumeNext_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Used by __WITH__ to start a new instance from this one before the changed fields are set
        /// on it.
        /// </summary>
        public OnErrorResumeNext_P(OnErrorResumeNext_P<T2, T> other) : base(other)
        {
            __p_JmErZ1pqoeHO7mVX7dywmN = other.__p_JmErZ1pqoeHO7mVX7dywmN;
            __p_Snb6XpWQ8srNk6NIa0nXkj = other.__p_Snb6XpWQ8srNk6NIa0nXkj;
        }

        /// <summary>
        /// Keys are the field names that __ReadProperty__ also accepts; the values then pass
        /// through __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting(values, "__p_JmErZ1pqoeHO7mVX7dywmN", ref __p_JmErZ1pqoeHO7mVX7dywmN),
                CompilationHelper.GetValueOrExisting(values, "__p_Snb6XpWQ8srNk6NIa0nXkj", ref __p_Snb6XpWQ8srNk6NIa0nXkj));
        }

        internal OnErrorResumeNext_P<T2, T> __WITH__(_CoreLibBasics_.Control.Changed_P<T2> valueNode, ToObservable_Switch_Factory_C<T> switchFactory)
        {
            // In a mutable context the fields are overwritten and the same instance is returned.
            if (!__GetContext__().IsImmutable)
            {
                __p_JmErZ1pqoeHO7mVX7dywmN = valueNode;
                __p_Snb6XpWQ8srNk6NIa0nXkj = switchFactory;
                return this;
            }

            // In an immutable context, equal values return this without allocating; otherwise a
            // copy carries the new values and the original is left as it was.
            if (Equals(valueNode, __p_JmErZ1pqoeHO7mVX7dywmN) && Equals(switchFactory, __p_Snb6XpWQ8srNk6NIa0nXkj))
                return this;

            var copy = new OnErrorResumeNext_P<T2, T>(this);
            copy.__p_JmErZ1pqoeHO7mVX7dywmN = valueNode;
            copy.__p_Snb6XpWQ8srNk6NIa0nXkj = switchFactory;
            return copy;
        }

        /// <summary>
        /// Looks up a field by its name; any other key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__p_JmErZ1pqoeHO7mVX7dywmN")
                return __p_JmErZ1pqoeHO7mVX7dywmN;
            if (key == "__p_Snb6XpWQ8srNk6NIa0nXkj")
                return __p_Snb6XpWQ8srNk6NIa0nXkj;
            return null;
        }
    }
    #endregion
}
