/*
 * Wraps an AsyncTask<TOut> as node state. Create_H builds the task once from the node context.
 * Each frame, Update_H forwards the create-state function, the work function and the Run and Abort
 * flags to it, then reads back its Results observable and InProgress flag. The same instance goes
 * out as Output, so all state lives in that one object.
 */
using System;
using System.Threading;

namespace _VL_Reactive_.Reactive.AsyncTask
{
    /// <summary>
    /// Operations of the AsyncTask node: the task is created once, then each frame Update may start the work
    /// function on a background thread. Results arrive later on the Result observable.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "ZP1dEfNpGqU4aa0ieZxVE2", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.Name("Create"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)8)]
        public static void Create_H<TOut>([global::VL.Core.Import.Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context, [global::VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::VL.Lib.Reactive.AsyncTask<TOut> Output)
        {
            // The task object gets the node context.
            Output = new global::VL.Lib.Reactive.AsyncTask<TOut>(Node_Context);
        }

        /// <summary>
        /// Work takes a state and a cancellation token and returns a new state paired with an
        /// output value.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "15cS7j1uXukPUPkWdgAWZe", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.Name("Update"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)8)]
        public static void Update_H<TOut, TState>([global::VL.Core.Import.Pin(Name = "Input", IsState = true)] global::VL.Lib.Reactive.AsyncTask<TOut> Input, [global::VL.Core.Import.Pin(Name = "Create State")] Func<TState> Create_State, [global::VL.Core.Import.Pin(Name = "Work")] Func<TState, CancellationToken, Tuple<TState, TOut>> Work, [global::VL.Core.Import.Pin(Name = "Run")] bool Run, [global::VL.Core.Import.Pin(Name = "Abort")] bool Abort, [global::VL.Core.Import.Pin(Name = "Output", IsState = true)] out global::VL.Lib.Reactive.AsyncTask<TOut> Output, [global::VL.Core.Import.Pin(Name = "Result")] out IObservable<TOut> Result, [global::VL.Core.Import.Pin(Name = "In Progress")] out bool In_Progress)
        {
            // Runs before the reads below, so In Progress reflects this frame's Run and Abort.
            Input.Update(Create_State, Work, Run, Abort);
            // Passes on the instance it received; nothing is copied.
            Output = Input;
            Result = Input.Results;
            In_Progress = Input.InProgress;
        }
    }
}
