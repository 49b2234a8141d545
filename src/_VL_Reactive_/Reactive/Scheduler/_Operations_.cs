/*
 * Supplies Rx schedulers as nodes: Scheduler.Default when a default value is needed, and the task
 * pool scheduler through TaskPool.
 */
using System;
using System.Reactive.Concurrency;

namespace _VL_Reactive_.Reactive.Scheduler
{
    /// <summary>
    /// Scheduler nodes: where the work of an observable runs.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "cBIHWhueVHLwWoXmk6rO4v", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.CreateDefault]
        public static IScheduler CreateDefault() => global::System.Reactive.Concurrency.Scheduler.Default;

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "IeTylX4VyCuuAIRRKCakhH", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void TaskPool(out IScheduler Output) => Output = TaskPoolScheduler.Default;
    }
}
