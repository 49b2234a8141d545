/*
 * Keeps one merged channel connection alive across repeated Update calls and rebuilds it only when
 * the inputs change or a reset is asked for. Update compares the two channels and the two merge
 * options with the cached ones. On a change, Update disposes the previous result, calls
 * ChannelHelpers.Merge, and stores the returned disposable in the cache. Create and CreateDefault
 * clear the cache, so the first Update always builds a merge. In an immutable context, Update and
 * __WITH__ return a copy that carries the new cache instead of changing this instance. Dispose
 * releases the cached merge result.
 */
using System;
using System.Collections.Generic;
using VL.Lib.Reactive;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Model;

namespace _VL_Reactive_.Reactive.Channel
{
    [Serializable]
    [Name("Merge")]
    public sealed class MergeChannel<T> : PatchedObject, IDisposable
    {
        /// <summary>
        /// Holds the last input tuple and the disposable returned by the merge. It is null until
        /// the first Update, which then creates a cache seeded with a null disposable.
        /// </summary>
        public VL.AppServices.CompilerServices.Intrinsics.CacheManager<(Channel<T>, Channel<T>, ChannelMergeInitialization, ChannelSelection), ValueTuple<IDisposable>> __cache_LQPNmU5paleL1M7ExOcjeV;

        public MergeChannel()
        {
        }

        public MergeChannel(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public MergeChannel(MergeChannel<T> other) : base(other)
        {
            // The copy shares the same cache reference, so the original and the copy point at one
            // merge result.
            __cache_LQPNmU5paleL1M7ExOcjeV = other.__cache_LQPNmU5paleL1M7ExOcjeV;
        }

        public void Dispose()
        {
            VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__cache_LQPNmU5paleL1M7ExOcjeV);
        }

        void IDisposable.Dispose()
        {
            // Makes the node's service registry current, if none is current, for as long as the
            // dispose runs.
            using (__GetServiceRegistry__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public MergeChannel<T> Update(Channel<T> Channel_A_In, Channel<T> Channel_B_In, ChannelMergeInitialization Initialization_In, ChannelSelection Push_Eagerly_To_In, bool Reset_In)
        {
            var context = __GetContext__();
            var scoping = true;
            // Falls back to a fresh cache when none exists yet, for example right after __Create__
            // has set the field to null.
            var __cache_LQPNmU5paleL1M7ExOcjeV_local = __cache_LQPNmU5paleL1M7ExOcjeV ?? new VL.AppServices.CompilerServices.Intrinsics.CacheManager<(Channel<T>, Channel<T>, ChannelMergeInitialization, ChannelSelection), ValueTuple<IDisposable>>(ValueTuple.Create<IDisposable>(null));
            var __cache_LQPNmU5paleL1M7ExOcjeV_inputs = (Channel_A_In, Channel_B_In, Initialization_In, Push_Eagerly_To_In);
            var __cache_LQPNmU5paleL1M7ExOcjeV_outputs = __cache_LQPNmU5paleL1M7ExOcjeV_local.Outputs;
            // Reset forces a rebuild even when all four inputs equal the cached ones.
            if (Reset_In || __cache_LQPNmU5paleL1M7ExOcjeV_local.InputsChanged(__cache_LQPNmU5paleL1M7ExOcjeV_inputs))
            {
                if (scoping)
                {
                    // Because scoping is always true here, the previous merge result is disposed
                    // before a new one is created.
                    __cache_LQPNmU5paleL1M7ExOcjeV_local.DisposeOutputs();
                }
                ValueTuple<IDisposable> nextState = ValueTuple.Create<IDisposable>(ChannelHelpers.Merge<T>(Channel_A_In, Channel_B_In, Initialization_In, Push_Eagerly_To_In));
                // The cache returned here records the current inputs and the new disposable, and
                // it replaces the local reference.
                __cache_LQPNmU5paleL1M7ExOcjeV_local = __cache_LQPNmU5paleL1M7ExOcjeV_local.Update(__cache_LQPNmU5paleL1M7ExOcjeV_inputs, context.IsImmutable, scoping, null, nextState);
                __cache_LQPNmU5paleL1M7ExOcjeV_outputs = nextState;
            }
            else
            {
                __cache_LQPNmU5paleL1M7ExOcjeV_local.Update(__cache_LQPNmU5paleL1M7ExOcjeV_inputs, context.IsImmutable, scoping);
            }
            // In an immutable context this instance is left as it is. If the cache object is
            // unchanged, this instance is returned; otherwise a copy holding the new cache is
            // returned.
            if (__GetContext__().IsImmutable)
            {
                return EqualityComparer<VL.AppServices.CompilerServices.Intrinsics.CacheManager<(Channel<T>, Channel<T>, ChannelMergeInitialization, ChannelSelection), ValueTuple<IDisposable>>>.Default.Equals(__cache_LQPNmU5paleL1M7ExOcjeV_local, __cache_LQPNmU5paleL1M7ExOcjeV) ? this : new MergeChannel<T>(this) { __cache_LQPNmU5paleL1M7ExOcjeV = __cache_LQPNmU5paleL1M7ExOcjeV_local };
            }
            __cache_LQPNmU5paleL1M7ExOcjeV = __cache_LQPNmU5paleL1M7ExOcjeV_local;
            return this;
        }

        [CreateNew]
        public static MergeChannel<T> Create([Pin(Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            var __result__ = new MergeChannel<T>(Node_Context, PatchedObject.NewIdentity());
            return __result__.__Create__(Node_Context);
        }

        [CreateDefault]
        public static MergeChannel<T> CreateDefault()
        {
            var __result__ = new MergeChannel<T>(NodeContext.Default, PatchedObject.NewIdentity());
            return __result__.__CreateDefault__();
        }

        public MergeChannel<T> __Create__([Pin(Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when the stack is nearly exhausted,
            // instead of letting nested creation overflow it.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            __cache_LQPNmU5paleL1M7ExOcjeV = null;
            return this;
        }

        public MergeChannel<T> __CreateDefault__()
        {
            __cache_LQPNmU5paleL1M7ExOcjeV = null;
            return this;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes the cache from the dictionary when it has an entry under the field's name,
            // otherwise keeps the current one, and then applies it through __WITH__.
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__cache_LQPNmU5paleL1M7ExOcjeV", ref __cache_LQPNmU5paleL1M7ExOcjeV));
        }

        internal MergeChannel<T> __WITH__(VL.AppServices.CompilerServices.Intrinsics.CacheManager<(Channel<T>, Channel<T>, ChannelMergeInitialization, ChannelSelection), ValueTuple<IDisposable>> __cache_LQPNmU5paleL1M7ExOcjeV)
        {
            if (__GetContext__().IsImmutable)
            {
                return EqualityComparer<VL.AppServices.CompilerServices.Intrinsics.CacheManager<(Channel<T>, Channel<T>, ChannelMergeInitialization, ChannelSelection), ValueTuple<IDisposable>>>.Default.Equals(__cache_LQPNmU5paleL1M7ExOcjeV, this.__cache_LQPNmU5paleL1M7ExOcjeV) ? this : new MergeChannel<T>(this) { __cache_LQPNmU5paleL1M7ExOcjeV = __cache_LQPNmU5paleL1M7ExOcjeV };
            }
            // In a mutable context the cache is assigned in place, and the same instance is
            // returned.
            this.__cache_LQPNmU5paleL1M7ExOcjeV = __cache_LQPNmU5paleL1M7ExOcjeV;
            return this;
        }
    }
}
