// Stands in for the runtime's reactive ForEach<TState, TIn, TOut>: subscribes to a source and runs a step function
// with a kept state on every notification; the step results are pushed on the output. Reset or a new source starts
// with a new state.
using System;
using System.Reactive.Subjects;
using VL.Core;

namespace VL.Lib.Reactive
{
    public sealed class ForEach<TState, TIn, TOut> : IDisposable
    {
        readonly Subject<TOut> output = new Subject<TOut>();
        readonly object gate = new object();
        IObservable<TIn> source;
        IDisposable subscription;
        Func<TState> create;
        Func<TState, TIn, Tuple<TState, TOut>> step;
        TState state;
        bool hasState;

        public ForEach(NodeContext context) { }

        public IObservable<TOut> Update(IObservable<TIn> source, bool reset, Func<TState> create, Func<TState, TIn, Tuple<TState, TOut>> step)
        {
            lock (gate)
            {
                this.create = create;
                this.step = step;
            }
            if (reset || !ReferenceEquals(source, this.source))
            {
                subscription?.Dispose();
                lock (gate)
                    DropState();
                this.source = source;
                subscription = source?.Subscribe(OnNext);
            }
            return output;
        }

        void OnNext(TIn item)
        {
            TOut result;
            lock (gate)
            {
                if (!hasState)
                {
                    state = create();
                    hasState = true;
                }
                var r = step(state, item);
                state = r.Item1;
                result = r.Item2;
            }
            output.OnNext(result);
        }

        void DropState()
        {
            if (hasState)
                (state as IDisposable)?.Dispose();
            state = default;
            hasState = false;
        }

        public void Dispose()
        {
            subscription?.Dispose();
            lock (gate)
                DropState();
        }
    }
}
