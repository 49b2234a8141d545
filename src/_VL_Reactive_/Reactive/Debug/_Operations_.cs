/*
 * Wraps an observable in a debug node that passes it on as Result and reports counts of current
 * and total subscriptions, values, errors, completions, disposals and finalizations. The node is
 * created once per node context and fed again on each Update, and it is returned as Output so it
 * can be chained.
 */
using System;

namespace _VL_Reactive_.Reactive.Debug
{
    /// <summary>
    /// Debug: passes an observable on and counts its subscriptions, values, errors and completions.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "Kv1zCyfk5VLQM37oFaymAs", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Create_H<T>(global::VL.Core.NodeContext Node_Context, out global::VL.Lib.Reactive.DebugNode<T> Output) => Output = new global::VL.Lib.Reactive.DebugNode<T>(Node_Context);

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "tAuSe5gcyk0ewvOvIvpHlP", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Update_H<T>(global::VL.Lib.Reactive.DebugNode<T> Input, IObservable<T> Source, bool Log, out global::VL.Lib.Reactive.DebugNode<T> Output, out IObservable<T> Result, out int Current_Subscriptions, out int Subscriptions, out int On_Next_Count, out int On_Error_Count, out int On_Completed_Count, out int Disposals, out int Finalized)
        {
            // All counters come straight from DebugNode.Update, and Log is handed on unchanged.
            Result = Input.Update(Source, Log, out Current_Subscriptions, out Subscriptions, out On_Next_Count, out On_Error_Count, out On_Completed_Count, out Disposals, out Finalized);
            Output = Input;
        }
    }
}
