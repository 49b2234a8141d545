// Stands in for the runtime's stateful Try region: it runs a body on a kept state and, when the body throws, hands
// out the given default outputs, Success = the given default and the exception's message. The state of a failed run
// is disposed and made anew by the next run.
using System;

namespace VL.Lib.Control
{
    public abstract class TryStatefulBase<TState> : IDisposable
    {
        protected TState state;
        protected bool hasState;

        protected bool Run<TResult>(Func<TState> create, Func<TState, TResult> body, Func<TResult, TState> stateOf, out TResult result, bool defaultSuccess, out bool success, out string errorMessage)
        {
            try
            {
                if (!hasState)
                {
                    state = create();
                    hasState = true;
                }
                result = body(state);
                state = stateOf(result);
                success = true;
                errorMessage = "";
                return true;
            }
            catch (Exception e)
            {
                Dispose();
                result = default;
                success = defaultSuccess;
                errorMessage = e.Message;
                return false;
            }
        }

        public void Dispose()
        {
            if (hasState)
                (state as IDisposable)?.Dispose();
            state = default;
            hasState = false;
        }
    }

    public sealed class TryStateful2<TState> : TryStatefulBase<TState>
    {
        public void Update<T1, T2>(Func<TState> create, Func<TState, Tuple<TState, T1, T2>> body, T1 default1, out T1 output1, T2 default2, out T2 output2, bool defaultSuccess, out bool success, out string errorMessage)
        {
            var ok = Run(create, body, r => r.Item1, out var r, defaultSuccess, out success, out errorMessage);
            output1 = ok ? r.Item2 : default1;
            output2 = ok ? r.Item3 : default2;
        }
    }

    public sealed class TryStateful3<TState> : TryStatefulBase<TState>
    {
        public void Update<T1, T2, T3>(Func<TState> create, Func<TState, Tuple<TState, T1, T2, T3>> body, T1 default1, out T1 output1, T2 default2, out T2 output2, T3 default3, out T3 output3, bool defaultSuccess, out bool success, out string errorMessage)
        {
            var ok = Run(create, body, r => r.Item1, out var r, defaultSuccess, out success, out errorMessage);
            output1 = ok ? r.Item2 : default1;
            output2 = ok ? r.Item3 : default2;
            output3 = ok ? r.Item4 : default3;
        }
    }
}
