// Stands in for the runtime's typed channels being channels of object as well: a channel of T that is also an
// IChannel<object> (values are boxed on the way out, unboxed on the way in), so regions over channels of any type work.
// Its untyped view (ChannelOfObject) is a Channel<object> that follows it both ways.
using System;

namespace VL.Lib.Reactive
{
    public sealed class TypedChannel<T> : Channel<T>, IChannel<object>
    {
        public TypedChannel(T initialValue) : base(initialValue) { }

        object IChannel<object>.Value { get => Value; set => SetObjectAndAuthor(value, null); }

        void IChannel<object>.SetValueAndAuthor(object value, string author) => SetObjectAndAuthor(value, author);

        IDisposable IObservable<object>.Subscribe(IObserver<object> observer)
            => Subscribe(System.Reactive.Observer.Create<T>(v => observer.OnNext(v), observer.OnError, observer.OnCompleted));
    }
}
