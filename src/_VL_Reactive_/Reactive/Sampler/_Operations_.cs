/*
 * Exposes Sampler<T> as two nodes. CreateDefault makes a fresh sampler, and Sample_H asks it for
 * the values gathered from the given observable, then passes the same sampler on as Output so its
 * state carries over to the next call.
 */
using System;
using VL.Lib.Collections;

namespace _VL_Reactive_.Reactive.Sampler
{
    /// <summary>
    /// Sampler: every value that arrived since the previous frame, as one spread.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "lDmZXo7TGiGlwrM3Q1XTKY", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.CreateDefault]
        public static global::VL.Lib.Reactive.Sampler<T> CreateDefault_H<T>() => new global::VL.Lib.Reactive.Sampler<T>();

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "ZK0H8IVYJh8XmLpK72CQK6", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Sample_H<T>(global::VL.Lib.Reactive.Sampler<T> Input, IObservable<T> Async_Notifications, out global::VL.Lib.Reactive.Sampler<T> Output, out Spread<T> Values, out bool On_Data)
        {
            // On_Data comes from the sampler itself, and Output is the very input instance rather
            // than a copy.
            Values = Input.Sample(Async_Notifications, out On_Data);
            Output = Input;
        }
    }
}
