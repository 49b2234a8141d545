/*
 * Wraps ToObservableSwitch<T> as two nodes. Create builds it for a node context, and Update passes
 * each call's input observable and Switch flag into it and outputs the observable it returns. The
 * instance is handed on unchanged as Output, so later calls work on the same switch state.
 */
using System;

namespace _VL_Reactive_.Reactive.ToObservable_Switch
{
    /// <summary>
    /// ToObservable (Switch): one output observable that follows the input given on the last frame with Switch set.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "ynEmQ7nlvcMo2Z2ETx25Uc", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Create<T>(global::VL.Core.NodeContext Node_Context, out global::VL.Lib.Reactive.ToObservableSwitch<T> Output)
            => Output = new global::VL.Lib.Reactive.ToObservableSwitch<T>(Node_Context);

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "utwVVhzJkjgYqifr67jEmA", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Update<T>(global::VL.Lib.Reactive.ToObservableSwitch<T> Input, IObservable<T> Value, bool Switch, out global::VL.Lib.Reactive.ToObservableSwitch<T> Output, out IObservable<T> Result)
        {
            // Input must come from Create, because a null Input throws here.
            Result = Input.Update(Value, Switch);
            Output = Input;
        }
    }
}
