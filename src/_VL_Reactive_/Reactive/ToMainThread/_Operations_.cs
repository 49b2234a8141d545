/*
 * Wraps an observable so that each notification reaches downstream observers while a given app
 * host is current.
 */
using System;
using System.Reactive.Linq;

namespace _VL_Reactive_.Reactive.ToMainThread
{
    public static class _Operations_
    {
        /// <summary>Makes the app host current while each notification travels further down the chain.</summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "fyeVPQTVNIUYIlGRky9oNq", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void MakeAppHostCurrentDownStream<T>(IObservable<T> Input, global::VL.Core.AppHost App_Host, out IObservable<T> Output)
        {
            // Observable.Create subscribes to Input once per subscriber, and disposing the
            // returned subscription unsubscribes from Input. Each using block keeps the host
            // current only for the downstream call and releases it afterwards, even when the
            // observer throws.
            Output = global::System.Reactive.Linq.Observable.Create<T>(observer => Input.Subscribe(
                v => { using (App_Host.MakeCurrent()) observer.OnNext(v); },
                e => { using (App_Host.MakeCurrent()) observer.OnError(e); },
                () => { using (App_Host.MakeCurrent()) observer.OnCompleted(); }));
        }
    }
}
