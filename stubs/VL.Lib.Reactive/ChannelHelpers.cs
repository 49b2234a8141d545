// Stands in for the runtime's channel helpers: two-way binding of two channels (optionally through conversions),
// validity, and channels created for a type known only at run time.
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using VL.Core;

namespace VL.Lib.Reactive
{
    public static partial class ChannelHelpers
    {
        /// <summary>
        /// Binds two channels both ways: a push on one is written into the other (a write that loops back is
        /// skipped). Initialization copies A into B (UseA) or B into A (UseB) at once; the channels selected by
        /// pushEagerlyTo are written even when they already hold the value.
        /// </summary>
        public static IDisposable Merge<A, B>(IChannel<A> a, IChannel<B> b, Func<A, Optional<B>> toB, Func<B, Optional<A>> toA,
            ChannelMergeInitialization initialization, ChannelSelection pushEagerlyTo)
        {
            var busy = false;
            void Write<T>(IChannel<T> target, Optional<T> value, string author, bool force)
            {
                if (!value.HasValue || busy)
                    return;
                if (!force && EqualityComparer<T>.Default.Equals(target.Value, value.Value))
                    return;
                busy = true;
                try { target.SetValueAndAuthor(value.Value, author); }
                finally { busy = false; }
            }
            var eagerA = pushEagerlyTo == ChannelSelection.ChannelA || pushEagerlyTo == ChannelSelection.Both;
            var eagerB = pushEagerlyTo == ChannelSelection.ChannelB || pushEagerlyTo == ChannelSelection.Both;
            if (initialization == ChannelMergeInitialization.UseA)
                Write(b, toB(a.Value), a.LatestAuthor, eagerB);
            else if (initialization == ChannelMergeInitialization.UseB)
                Write(a, toA(b.Value), b.LatestAuthor, eagerA);
            return new CompositeDisposable(
                a.Subscribe(v => Write(b, toB(v), a.LatestAuthor, false)),
                b.Subscribe(v => Write(a, toA(v), b.LatestAuthor, false)));
        }

        public static IDisposable Merge<A, B>(IChannel<A> a, IChannel<B> b, Func<A, B> toB, Func<B, A> toA,
            ChannelMergeInitialization initialization, ChannelSelection pushEagerlyTo)
            => Merge(a, b, x => new Optional<B>(toB(x)), x => new Optional<A>(toA(x)), initialization, pushEagerlyTo);

        public static IDisposable Merge<T>(IChannel<T> a, IChannel<T> b, ChannelMergeInitialization initialization, ChannelSelection pushEagerlyTo)
            => Merge(a, b, x => x, x => x, initialization, pushEagerlyTo);

        public static IDisposable Merge(Channel a, Channel b, ChannelMergeInitialization initialization, ChannelSelection pushEagerlyTo)
            => Merge(a.ChannelOfObject, b.ChannelOfObject, initialization, pushEagerlyTo);

        public static bool IsValid(Channel channel) => channel != null && channel.IsValid;

        public static IChannel<object> CreateChannelOfType(Type type)
            => ((Channel)Activator.CreateInstance(typeof(Channel<>).MakeGenericType(type), new object[] { type.IsValueType ? Activator.CreateInstance(type) : null })).ChannelOfObject;
    }
}
