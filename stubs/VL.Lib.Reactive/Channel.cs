// Stands in for the runtime's channels: a channel holds a value, pushes each new value (with its author) to its
// subscribers, can hold back pushes during a change (BeginChange), has a path, an attributes sub-channel and an
// untyped view (ChannelOfObject). A default channel is a dummy that is not valid.
using System;
using System.Collections.Generic;
using System.Reactive.Disposables;
using System.Reactive.Subjects;
using VL.Lib.Collections;

namespace VL.Lib.Reactive
{
    public enum ChannelMergeInitialization { None, UseA, UseB }

    public enum ChannelSelection { ChannelA, ChannelB, Both, None }

    public interface IChannel : IDisposable, VL.Core.IHasAttributes
    {
        Type ClrTypeOfValues { get; }
        object Object { get; }
        string LatestAuthor { get; }
        string Path { get; }
        bool IsValid { get; }
        IChannel<object> ChannelOfObject { get; }
        IChannel<Spread<Attribute>> Attributes { get; }
        void SetObjectAndAuthor(object value, string author);
        IDisposable BeginChange();
        IEnumerable<Attribute> VL.Core.IHasAttributes.Attributes => Attributes?.Value;
    }

    public interface IChannel<T> : IChannel, IObservable<T>
    {
        T Value { get; set; }
        void SetValueAndAuthor(T value, string author);
    }

    public abstract class Channel : IChannel
    {
        public abstract Type ClrTypeOfValues { get; }
        public abstract object Object { get; }
        public abstract string LatestAuthor { get; }
        public string Path { get; set; }
        public bool IsValid { get; set; } = true;
        public abstract IChannel<object> ChannelOfObject { get; }
        public abstract IChannel<Spread<Attribute>> Attributes { get; }
        public abstract void SetObjectAndAuthor(object value, string author);
        public abstract IDisposable BeginChange();
        public abstract void Dispose();

        public static Channel<T> Create<T>(T initialValue, string path = null) => typeof(T) == typeof(object) ? new Channel<T>(initialValue) { Path = path } : new TypedChannel<T>(initialValue) { Path = path };

        public static Channel<T> CreateDummy<T>() => new Channel<T>(default) { IsValid = false };
    }

    public class Channel<T> : Channel, IChannel<T>
    {
        readonly Subject<T> subject = new Subject<T>();
        readonly object gate = new object();
        T value;
        string author;
        int changeDepth;
        bool pending;
        IChannel<object> channelOfObject;
        IChannel<Spread<Attribute>> attributes;

        public Channel(T initialValue) { value = initialValue; }

        protected Channel() { }

        public override Type ClrTypeOfValues => typeof(T);

        public virtual T Value { get => value; set => SetValueAndAuthor(value, null); }

        public override string LatestAuthor => author;

        public override object Object => Value;

        public override void SetObjectAndAuthor(object value, string author) => SetValueAndAuthor(value is T t ? t : default, author);

        public virtual void SetValueAndAuthor(T value, string author)
        {
            lock (gate)
            {
                this.value = value;
                this.author = author;
                if (changeDepth > 0)
                {
                    pending = true;
                    return;
                }
            }
            subject.OnNext(value);
        }

        /// <summary>Pushes are held back until the returned blocker is disposed; then the latest value is pushed once.</summary>
        public override IDisposable BeginChange()
        {
            lock (gate)
                changeDepth++;
            return Disposable.Create(() =>
            {
                bool push;
                T v;
                lock (gate)
                {
                    changeDepth--;
                    push = changeDepth == 0 && pending;
                    if (push)
                        pending = false;
                    v = value;
                }
                if (push)
                    subject.OnNext(v);
            });
        }

        public virtual IDisposable Subscribe(IObserver<T> observer) => subject.Subscribe(observer);

        /// <summary>A disposed channel is no longer valid and completes its subscribers.</summary>
        public override void Dispose()
        {
            IsValid = false;
            subject.OnCompleted();
        }

        public override IChannel<object> ChannelOfObject => channelOfObject ??= this as Channel<object> ?? new ObjectView(this);

        public override IChannel<Spread<Attribute>> Attributes
            => attributes ??= new Channel<Spread<Attribute>>(Spread<Attribute>.Empty) { Path = Path };

        sealed class ObjectView : Channel<object>
        {
            readonly Channel<T> typed;
            public ObjectView(Channel<T> typed) { this.typed = typed; Path = typed.Path; }
            public override Type ClrTypeOfValues => typeof(T);
            public override object Value { get => typed.Value; set => typed.Value = value is T t ? t : default; }
            public override string LatestAuthor => typed.LatestAuthor;
            public override void SetValueAndAuthor(object value, string author) => typed.SetValueAndAuthor(value is T t ? t : default, author);
            public override IDisposable BeginChange() => typed.BeginChange();
            public override IDisposable Subscribe(IObserver<object> observer)
                => typed.Subscribe(System.Reactive.Observer.Create<T>(v => observer.OnNext(v), observer.OnError, observer.OnCompleted));
            public override IChannel<Spread<Attribute>> Attributes => typed.Attributes;
            public override void Dispose() => typed.Dispose();
        }
    }
}
