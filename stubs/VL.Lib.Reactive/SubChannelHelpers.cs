// Stands in for the runtime's sub-channels: a channel bound to one property (by name) of the value of another
// channel. A push on the main channel updates the sub-channel; a push on the sub-channel writes a copy of the main
// value with that property changed. Where the main value has no such property the sub-channel is not valid.
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using VL.Core;

namespace VL.Lib.Reactive
{
    public static class SubChannelHelpers
    {
        public static void GetOrAddSubChannel<A, B>(IChannel<A> input, string path, NodeContext nodeContext, out IChannel<B> subChannel, out IDisposable subscription)
        {
            if (input is null || !input.IsValid || !TryRead(input.Value, path, out B value))
            {
                subChannel = Channel.CreateDummy<B>();
                subscription = Disposable.Empty;
                return;
            }
            var sub = Channel.Create(value, string.IsNullOrEmpty(input.Path) ? path : $"{input.Path}.{path}");
            var busy = false;
            void Guarded(Action a)
            {
                if (busy) return;
                busy = true;
                try { a(); } finally { busy = false; }
            }
            subChannel = sub;
            subscription = new CompositeDisposable(
                input.Subscribe(a => Guarded(() =>
                {
                    if (TryRead(a, path, out B b) && !EqualityComparer<B>.Default.Equals(b, sub.Value))
                        sub.SetValueAndAuthor(b, input.LatestAuthor);
                })),
                sub.Subscribe(b => Guarded(() =>
                {
                    if (input.Value is IVLObject o && o.With(new Dictionary<string, object> { [path] = b }) is A changed)
                        input.SetValueAndAuthor(changed, sub.LatestAuthor);
                })),
                sub);
        }

        static bool TryRead<B>(object value, string path, out B result)
        {
            if (value is IVLObject o && o.TryGetValue(path, out result))
                return true;
            result = default;
            return false;
        }
    }
}
