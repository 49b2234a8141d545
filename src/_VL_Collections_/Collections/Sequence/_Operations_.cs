/*
 * Wraps System.Linq operators as nodes on IEnumerable. Null handling differs by operation.
 * SequenceEqual, Count, the FirstOrDefault and LastOrDefault nodes, Any, None and IsEmpty treat a
 * null input as empty. Select, OrderBy, OrderByDescending, Take, Skip, SkipLast, Reverse and
 * Concat hand null on to Linq, which throws ArgumentNullException. The FirstOrDefault and
 * LastOrDefault nodes also pass their input out unchanged so it can be wired on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;

namespace _VL_Collections_.Collections.Sequence
{
    /// <summary>
    /// Operations of any sequence (IEnumerable), with the semantics of System.Linq: lazy, and stable where they sort.
    /// </summary>
    public static class _Operations_
    {
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Bv3LWjJ8uDAxXIW5j85tWc")]
        [CreateDefault]
        public static IEnumerable<T> CreateDefault<T>() => Enumerable.Empty<T>();

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "T5hSvxmdSUOFS1P2JDSvWr")]
        public static void FromValue<T>([Pin(Name = "Input")] T Input_In, [Pin(Name = "Output")] out IEnumerable<T> Output_Out)
        {
            // Wraps the value in a one-item array, so even a null value gives a sequence with one
            // item.
            Output_Out = new[] { Input_In };
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "WnBDu0cZjYvcL2DdMaXaZa")]
        public static void SequenceEqual<T>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Input 2")] IEnumerable<T> Input_2_In, [Pin(Name = "Result")] out bool Result_Out)
        {
            // Compares item by item with the default equality comparer; null counts as empty, so
            // null and an empty sequence compare equal.
            Result_Out = (Input_In ?? Enumerable.Empty<T>()).SequenceEqual(Input_2_In ?? Enumerable.Empty<T>());
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Ks77P6JJo6btqEHIrDWdhH")]
        public static void Select<T, TResult>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Selector")] Func<T, int, TResult> Selector_In, [Pin(Name = "Output")] out IEnumerable<TResult> Output_Out)
        {
            // The selector gets each item and its zero-based position; for items a, b, a selector
            // that returns the position gives 0, 1.
            Output_Out = Input_In.Select(Selector_In);
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "PXTbbUmOjtr8L8Wqk4VsZk")]
        public static void OrderBy<T, TKey>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Key Selector")] Func<T, TKey> Key_Selector_In, [Pin(Name = "Output")] out IOrderedEnumerable<T> Output_Out)
        {
            // The sort is stable and comes back as IOrderedEnumerable, so ties keep their input
            // order and further sort keys can follow.
            Output_Out = Input_In.OrderBy(Key_Selector_In);
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "EvxrwQqxbMQ3J2x4PXXyzT")]
        public static void OrderByDescending<T, TKey>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Key Selector")] Func<T, TKey> Key_Selector_In, [Pin(Name = "Output")] out IOrderedEnumerable<T> Output_Out)
        {
            Output_Out = Input_In.OrderByDescending(Key_Selector_In);
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Lpy4KNOm47gXESt9vSWPcS")]
        public static void Count<T>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Count")] out int Count_Out)
        {
            // Uses a collection's stored count where the input has one and otherwise enumerates
            // the whole sequence; null gives 0.
            Count_Out = Input_In?.Count() ?? 0;
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "AoYkFP1dD6qXx7TdVwT3wV")]
        public static void FirstOrDefault<TSequence, T>([Pin(Name = "Input")] TSequence Input_In, [Pin(Name = "Default")] T Default_In, [Pin(Name = "Output")] out TSequence Output_Out, [Pin(Name = "Result")] out T Result_Out)
            where TSequence : IEnumerable<T>
        {
            Output_Out = Input_In;
            // DefaultIfEmpty turns an empty sequence into one holding Default, so First never
            // throws: an empty input with Default 7 gives 7, and 4, 5 gives 4.
            Result_Out = Input_In is null ? Default_In : Input_In.DefaultIfEmpty(Default_In).First();
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "SwdRNOO2UpCGbqN2L3DJXb")]
        public static void FirstOrDefault_Predicate<TSequence, T>([Pin(Name = "Input")] TSequence Input_In, [Pin(Name = "Default")] T Default_In, [Pin(Name = "Predicate")] Func<T, bool> Predicate_In, [Pin(Name = "Output")] out TSequence Output_Out, [Pin(Name = "Result")] out T Result_Out)
            where TSequence : IEnumerable<T>
        {
            Output_Out = Input_In;
            // Items that fail the predicate are dropped first. With 1, 2, 3 and the predicate x >
            // 1 the result is 2, and with x > 5 it is Default.
            Result_Out = Input_In is null ? Default_In : Input_In.Where(Predicate_In).DefaultIfEmpty(Default_In).First();
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Cl6OlxwaiLWfOe5rV2NU8H")]
        public static void LastOrDefault<TSequence, T>([Pin(Name = "Input")] TSequence Input_In, [Pin(Name = "Default")] T Default_In, [Pin(Name = "Output")] out TSequence Output_Out, [Pin(Name = "Result")] out T Result_Out)
            where TSequence : IEnumerable<T>
        {
            Output_Out = Input_In;
            // Last reads to the end of the sequence: 4, 5 gives 5, and an empty sequence gives
            // Default.
            Result_Out = Input_In is null ? Default_In : Input_In.DefaultIfEmpty(Default_In).Last();
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Jsb4S8ltBE3bxtEwg0rpCU")]
        public static void Take<T>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Count")] int Count_In, [Pin(Name = "Output")] out IEnumerable<T> Output_Out)
        {
            // A count of zero or below gives an empty sequence, and a count beyond the length
            // gives every item.
            Output_Out = Input_In.Take(Count_In);
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "C34NMlPLqDdfmF6z6jJmfI")]
        public static void Skip<T>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Count")] int Count_In, [Pin(Name = "Output")] out IEnumerable<T> Output_Out)
        {
            // A count of zero or below keeps every item, and a count beyond the length gives an
            // empty sequence.
            Output_Out = Input_In.Skip(Count_In);
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Dx0Lq14f5v8gnMmnjgOtRa")]
        public static void SkipLast<T>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Count")] int Count_In, [Pin(Name = "Output")] out IEnumerable<T> Output_Out)
        {
            // Drops items from the end: 1, 2, 3, 4 with Count 1 gives 1, 2, 3, and a count of zero
            // or below keeps every item.
            Output_Out = Input_In.SkipLast(Count_In);
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "NwSRsb4xCWyCkF1tTQXnNd")]
        public static void Reverse<T>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Output")] out IEnumerable<T> Output_Out)
        {
            // Runs lazily but buffers every item once enumeration starts, so it cannot finish on
            // an infinite sequence.
            Output_Out = Enumerable.Reverse(Input_In);
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "VjaeDZPB0aRyqGHTuuwBXW")]
        public static void Concat<T>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Input 2")] IEnumerable<T> Input_2_In, [Pin(Name = "Output")] out IEnumerable<T> Output_Out)
        {
            // Neither input is read until the result is enumerated, so changes made to mutable
            // inputs before then show up in the result.
            Output_Out = Input_In.Concat(Input_2_In);
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "UlX3HJlf9b9bsWIrQ7nQCw")]
        public static void Any<T>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Result")] out bool Result_Out)
        {
            // Stops at the first item, so it ends even on an infinite sequence; null gives false.
            Result_Out = Input_In != null && Input_In.Any();
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "KCyUhdGKUAAKvIBuZlL9Jg")]
        public static void None<T>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Result")] out bool Result_Out)
        {
            // The exact negation of Any, with null counting as empty; IsEmpty below runs the same
            // test.
            Result_Out = Input_In is null || !Input_In.Any();
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "GsKNG7oQb3DRTvxPxIOCHu")]
        public static void IsEmpty<T>([Pin(Name = "Input")] IEnumerable<T> Input_In, [Pin(Name = "Result")] out bool Result_Out)
        {
            Result_Out = Input_In is null || !Input_In.Any();
        }
    }
}
