/*
 * Wraps Rx operators as nodes that take their input and settings as parameters and hand back the
 * new observable. The default observable is empty, so an unconnected input completes at once
 * without values.
 */
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using Rx = System.Reactive.Linq.Observable;

namespace _VL_Reactive_.Reactive.Observable
{
    /// <summary>
    /// The observable operators of the reactive library. Each node hands on to the matching Rx operator; the
    /// result leaves through an out parameter, which becomes the output pin.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "8AkWXmL0w2NP0PbVLixf1F", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.CreateDefault]
        public static IObservable<T> CreateDefault<T>() => Rx.Empty<T>();

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "b11kDLgxvhYTq9hymFlwMf", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Where<T>(IObservable<T> Input, Func<T, bool> Predicate, out IObservable<T> Output) => Output = Rx.Where(Input, Predicate);

        /// <summary>
        /// This Select overload gives the selector each value and its zero-based index: values a
        /// and b give Selector(a, 0) and Selector(b, 1).
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "TbTevlrAtC0pgy8nRBPKnC", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Select<T2, T>(IObservable<T2> Input, Func<T2, int, T> Selector, out IObservable<T> Output) => Output = Rx.Select(Input, Selector);

        /// <summary>
        /// The selector also gets the index, and the values of all inner observables are merged as
        /// they arrive.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "gi69OKYYZVpCWmvGDtEBTG", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.Name("Select (Many)")]
        public static void Select_Many<T2, T>(IObservable<T2> Input, Func<T2, int, IObservable<T>> Selector, out IObservable<T> Output) => Output = Rx.SelectMany(Input, Selector);

        /// <summary>
        /// Values that are not of type T are dropped, not reported as errors.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "CQIUr1WXkVht2q5WOHBkGy", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void OfType<T>(IObservable<object> Input, out IObservable<T> Output) => Output = Rx.OfType<T>(Input);

        /// <summary>
        /// Uses the default equality comparer of T, so the values 1, 1, 2, 1 come out as 1, 2, 1.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "W1wIj1uQcZdSOhAopeL6li", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void DistinctUntilChanged<T>(IObservable<T> Input, out IObservable<T> Output) => Output = Rx.DistinctUntilChanged(Input);

        /// <summary>
        /// A negative Count throws. Skip(2) on 1, 2, 3 gives 3, while Take(2) on the same values
        /// gives 1, 2 and completes.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "r9ZEM5Rf2saXqpp8u5Jvz7", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Skip<T>(IObservable<T> Input, int Count, out IObservable<T> Output) => Output = Rx.Skip(Input, Count);

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "S7xSNvMwLj1XGWfp2PaAHE", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Take<T>(IObservable<T> Input, int Count, out IObservable<T> Output) => Output = Rx.Take(Input, Count);

        /// <summary>
        /// Each accumulated state is emitted, but the seed itself is not: a seed of 0 with addition
        /// over 1, 2, 3 gives 1, 3, 6.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "Jppgr1IZZqXwn8FnzCOF3L", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Scan<T, T2>(IObservable<T> Input, T2 Seed, Func<T2, T, T2> Accumulator, out IObservable<T2> Output) => Output = Rx.Scan(Input, Seed, Accumulator);

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "gZeB5iH0JbyP8gCbrAkmwD", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Delay<T>(IObservable<T> Input, TimeSpan Due_Time, out IObservable<T> Output) => Output = Rx.Delay(Input, Due_Time);

        /// <summary>
        /// Each value is held back until the observable that the selector returns for it produces
        /// its first value.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "0saX1CA3OUNKAEAkY0Fa0m", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.Name("Delay (Selector)")]
        public static void Delay_Selector<T, T2>(IObservable<T> Input, Func<T, IObservable<T2>> Delay_Duration_Selector, out IObservable<T> Output) => Output = Rx.Delay(Input, Delay_Duration_Selector);

        /// <summary>
        /// Unlike Delay, the values are not shifted; the subscription to the input itself starts
        /// only after Due_Time.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "j21Ii6a4CF9O4mFUG6gliX", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void DelaySubscription<T>(IObservable<T> Input, TimeSpan Due_Time, out IObservable<T> Output) => Output = Rx.DelaySubscription(Input, Due_Time);

        /// <summary>
        /// A value passes only after Due_Time has gone by without a newer one. Each newer value
        /// restarts the wait and replaces the held one.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "82VLApk6YqCK22oc2JkneW", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Throttle<T>(IObservable<T> Input, TimeSpan Due_Time, out IObservable<T> Output) => Output = Rx.Throttle(Input, Due_Time);

        /// <summary>
        /// Values of both inputs interleave as they arrive. The output completes once both inputs
        /// have completed, and an error in either ends it.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "gjc9CUaccPTCFhPZpXGJXi", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Merge<T, T2>(IObservable<T> Input, T2 Input_2, out IObservable<T> Output) where T2 : IObservable<T> => Output = Rx.Merge(Input, Input_2);

        [global::VL.AppServices.CompilerServices.Element(PersistentId = "5RXr4cHWwqeIm1LAV0chOM", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.Name("Merge (Many)")]
        public static void Merge_Many<T>(IObservable<IObservable<T>> Input, out IObservable<T> Output) => Output = Rx.Merge(Input);

        /// <summary>
        /// Takes a plain sequence of observables rather than an observable of them, unlike Merge
        /// (Many).
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "8LPhmo5mm57js5ud4VZSy5", DocumentId = "AeLw27X3UZTPbUKzkJqoag"), global::VL.Core.CompilerServices.Name("Merge (Spectral)")]
        public static void Merge_Spectral<T>(IEnumerable<IObservable<T>> Input, out IObservable<T> Output) => Output = Rx.Merge(Input);

        /// <summary>
        /// Nothing is emitted until both inputs have produced a value. After that, each new value
        /// on either side calls Result_Selector with the latest values of both.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "X3MnYQAU4wUWZGaORptyLa", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void CombineLatest<T2, T3, T>(IObservable<T2> Input, IObservable<T3> Input_2, Func<T2, T3, T> Result_Selector, out IObservable<T> Output) => Output = Rx.CombineLatest(Input, Input_2, Result_Selector);

        /// <summary>
        /// On each new inner observable the previous one is unsubscribed, so only the latest inner
        /// observable's values come out.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "lTk0QgRC8fvntnpib3xC73", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Switch<T>(IObservable<IObservable<T>> Input, out IObservable<T> Output) => Output = Rx.Switch(Input);

        /// <summary>
        /// Resubscribes on every error with no limit, and completion is passed on.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "ksVjUNgLpcRDpJD8gx8IBi", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Retry<T>(IObservable<T> Input, out IObservable<T> Output) => Output = Rx.Retry(Input);

        /// <summary>On an error, subscribes to the input again after the given delay.</summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "rh0PAoJA5n2NHnThFRKJEs", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void BackoffAndRetry<T>(IObservable<T> Input, double Delay_In_Seconds, out IObservable<T> Output)
            => Output = Rx.Retry(Rx.Catch(Input, (Exception e) => Rx.DelaySubscription(Rx.Throw<T>(e), TimeSpan.FromSeconds(Delay_In_Seconds))));

        /// <summary>
        /// Moves on to Second when Input ends, whether by completion or by error; the error itself
        /// is not passed on.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "PIVshhKC0iJWi4IqwLvOBf", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void OnErrorResumeNext<T>(IObservable<T> Input, IObservable<T> Second, out IObservable<T> Output) => Output = Rx.OnErrorResumeNext(Input, Second);

        /// <summary>
        /// Resubscribes each time Input completes, without end; an error stops the repetition.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "DhPCkaV83vgMO4iFWHEo8v", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Repeat<T>(IObservable<T> Input, out IObservable<T> Output) => Output = Rx.Repeat(Input);

        /// <summary>
        /// Emits 0, 1, 2 and so on, one value per Period, starting one Period after subscription.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "kkJeAOVyOsDzk6eSWxslgi", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Interval(TimeSpan Period, out IObservable<long> Output) => Output = Rx.Interval(Period);

        /// <summary>
        /// The first value, 0, comes after Due_Time, then one more every Period: a due time of 1 s
        /// and a period of 0.5 s give values at 1, 1.5 and 2 s.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "APKyANjv8A1g36WzmKeC4P", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Timer(TimeSpan Due_Time, TimeSpan Period, out IObservable<long> Output) => Output = Rx.Timer(Due_Time, Period);

        /// <summary>
        /// Function starts at once on the default scheduler when this node runs, not on
        /// subscription, and every subscriber gets the same single result.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "hy15d0R4rqPgXCvKuAA4ve", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Start<T>(Func<T> Function, out IObservable<T> Output) => Output = Rx.Start(Function);

        /// <summary>
        /// Values are emitted in order before any value of Input.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "DEBZclVcYidIk6KUw5bmsT", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void StartWith<T>(IObservable<T> Input, IEnumerable<T> Values, out IObservable<T> Output) => Output = Rx.StartWith(Input, Values);

        /// <summary>
        /// Produces no value, error or completion at all.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "6RjSzgf8nXI2aYEzKcG2El", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Never<T>(out IObservable<T> Output) => Output = Rx.Never<T>();

        /// <summary>Subscribes without handlers: the input runs for its side effects until the subscription is disposed.</summary>
        [global::VL.AppServices.CompilerServices.Element(PersistentId = "bf6ekO9TZw9X3MSFbpgqpA", DocumentId = "AeLw27X3UZTPbUKzkJqoag")]
        public static void Subscribe<T>(IObservable<T> Input, out IDisposable Output) => Output = Input.Subscribe(_ => { });
    }
}
