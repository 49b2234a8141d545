// Stand-in for the runtime's ManageProcess<TState, TOutput> (VL.Lib): holds the state of a process that a node
// starts on its first enabled frame, restarts on reset (disposing the old state) and otherwise steps once a frame.
using System;

namespace VL.Lib
{
    public sealed class ManageProcess<TState, TOutput> : IDisposable
    {
        TState state;
        bool running;
        TOutput output;

        /// <summary>
        /// On reset the running state is disposed. While enabled, a state is created when none runs, then stepped;
        /// the step's output is returned. While disabled the state is kept and the last output is returned.
        /// </summary>
        public TOutput Update(Func<TState> create, Func<TState, Tuple<TState, TOutput>> update, bool enabled = true, bool reset = false)
        {
            if (reset)
                Stop();
            if (enabled)
            {
                if (!running)
                {
                    state = create();
                    running = true;
                }
                var result = update(state);
                state = result.Item1;
                output = result.Item2;
            }
            return output;
        }

        void Stop()
        {
            if (running)
                (state as IDisposable)?.Dispose();
            state = default;
            running = false;
        }

        public void Dispose() => Stop();
    }
}
