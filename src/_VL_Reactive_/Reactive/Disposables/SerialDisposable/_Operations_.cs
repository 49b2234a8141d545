/*
 * Gives patches the Rx SerialDisposable: one is created per node, and SetDisposable swaps what it
 * holds.
 */
using System;

namespace _VL_Reactive_.Reactive.Disposables.SerialDisposable
{
    /// <summary>
    /// SerialDisposable: holds one disposable; setting a new one disposes the previous.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "qPvczVui0oj9LSzKFiLTSm", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Create(global::VL.Core.NodeContext Node_Context, out global::System.Reactive.Disposables.SerialDisposable Output)
            => Output = new global::System.Reactive.Disposables.SerialDisposable();

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "8lmyvsCAqZM1odoPeFYo9p", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void SetDisposable(global::System.Reactive.Disposables.SerialDisposable Input, IDisposable Disposable, out global::System.Reactive.Disposables.SerialDisposable Output)
        {
            // Assigning disposes the disposable held before. Setting null only releases the old
            // one, and once the SerialDisposable itself is disposed, any new one is disposed right
            // away.
            Input.Disposable = Disposable;
            Output = Input;
        }
    }
}
