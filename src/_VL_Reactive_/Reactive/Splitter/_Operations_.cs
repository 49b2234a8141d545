/*
 * Drives a SplitterNode that splits an observable into separate streams for its values, its errors
 * and its completion.
 */
using System;

namespace _VL_Reactive_.Reactive.Splitter
{
    /// <summary>
    /// Splitter: splits an observable into its values, its errors and its completion.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "58Xz5p7qP8HehGnpuFP9ML", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Update_H<T>(global::VL.Lib.Reactive.SplitterNode<T> Input, IObservable<T> Messages, out global::VL.Lib.Reactive.SplitterNode<T> Output, out IObservable<T> On_Next, out IObservable<Exception> On_Error, out IObservable<global::System.Reactive.Unit> On_Completed)
        {
            // With no node passed in, one is made against the current root context so Update can
            // still run. Either way, the instance goes out as Output so it is passed back on the
            // next call.
            Input ??= new global::VL.Lib.Reactive.SplitterNode<T>(global::VL.Core.NodeContext.CurrentRoot);
            Input.Update(Messages, out On_Next, out On_Error, out On_Completed);
            Output = Input;
        }
    }
}
