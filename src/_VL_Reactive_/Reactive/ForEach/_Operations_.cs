/*
 * Exposes the reactive ForEach node: Create_H makes it for a node context, and Update_H hands it
 * the source and the state functions.
 */
using System;

namespace _VL_Reactive_.Reactive.ForEach
{
    /// <summary>
    /// ForEach (Reactive): runs a step with kept state on every notification of the source.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "WU323EfCziDeKPS5YjQPut", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Create_H<TState, TIn, TOut>(global::VL.Core.NodeContext Node_Context, out global::VL.Lib.Reactive.ForEach<TState, TIn, TOut> Output)
            => Output = new global::VL.Lib.Reactive.ForEach<TState, TIn, TOut>(Node_Context);

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "PDSdfw1BI5Q9vDU8zU0mO8", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Update_H<TState, TIn, TOut>(global::VL.Lib.Reactive.ForEach<TState, TIn, TOut> Input, IObservable<TIn> Messages, bool Reset, Func<TState> Create, Func<TState, TIn, Tuple<TState, TOut>> Update, out global::VL.Lib.Reactive.ForEach<TState, TIn, TOut> Output, out IObservable<TOut> Result)
        {
            // Create builds the starting state, and Update maps a state and an input to a tuple of
            // the next state and the output value. Both, together with Reset, go straight to
            // ForEach.Update, whose observable becomes Result.
            Result = Input.Update(Messages, Reset, Create, Update);
            Output = Input;
        }
    }
}
