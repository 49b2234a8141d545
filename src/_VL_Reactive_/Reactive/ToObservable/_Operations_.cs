/*
 * Wraps ToObservable<T> as two nodes. Create_H builds it for a node context, and Update_H passes
 * each call's value and Send flag into it and outputs the observable it returns. The same instance
 * goes out as Output so it persists between calls.
 */
using System;

namespace _VL_Reactive_.Reactive.ToObservable
{
    /// <summary>
    /// ToObservable: sends the value into one stable observable on frames with Send set.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "JORNIaU3DMtL74A7oW58Wg", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Create_H<T>(global::VL.Core.NodeContext Node_Context, out global::VL.Lib.Reactive.ToObservable<T> Output)
            => Output = new global::VL.Lib.Reactive.ToObservable<T>(Node_Context);

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "8a9ZQn6FJvGXM0VxXVEXog", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Update_H<T>(global::VL.Lib.Reactive.ToObservable<T> Input, T Value, bool Send, out global::VL.Lib.Reactive.ToObservable<T> Output, out IObservable<T> Result)
        {
            // Input must come from Create_H, because there is no null fallback here and a null
            // Input throws.
            Result = Input.Update(Value, Send);
            Output = Input;
        }
    }
}
