/*
 * Wraps a mutable SpreadBuilder as node operations. Writing operations (Add, AddRange, RemoveAt,
 * RemoveRange, Clear) change the given builder and hand out the same instance. Reading operations
 * (GetItem, Count, ToSpread) hand it out next to their result. No operation copies the builder, so
 * every node wired to it sees each change, and the order in which nodes run decides what they
 * read.
 */
using System.Collections.Generic;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Lib.Collections;

namespace _VL_Collections_.Collections.Builder.SpreadBuilder
{
    /// <summary>
    /// Operations of the mutable SpreadBuilder: each changes the builder in place and passes it on.
    /// </summary>
    public static class _Operations_
    {
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "W1Y7WWGfwWgJTkpF5Cnm7J")]
        [CreateDefault]
        public static SpreadBuilder<T> CreateDefault<T>() => new SpreadBuilder<T>();

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "FVqg3A3sC6CcQ6X1dO26I4")]
        public static void GetItem<T>([Pin(Name = "Input")] SpreadBuilder<T> Input_In, [Pin(Name = "Index")] int Index_In, [Pin(Name = "Output")] out SpreadBuilder<T> Output_Out, [Pin(Name = "Item")] out T Item_Out)
        {
            Output_Out = Input_In;
            // The builder's own indexer handles the index; no range check is done here, unlike
            // GetSlice for read-only lists.
            Item_Out = Input_In[Index_In];
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Ri2TyoIsiVyZ4F8GI9lR4B")]
        public static void Count<T>([Pin(Name = "Input")] SpreadBuilder<T> Input_In, [Pin(Name = "Output")] out SpreadBuilder<T> Output_Out, [Pin(Name = "Count")] out int Count_Out)
        {
            Output_Out = Input_In;
            Count_Out = Input_In.Count;
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "KuTjg1Ep7NdVnVQqD7P0Ms")]
        public static void Add<T>([Pin(Name = "Input")] SpreadBuilder<T> Input_In, [Pin(Name = "Item")] T Item_In, [Pin(Name = "Output")] out SpreadBuilder<T> Output_Out)
        {
            Input_In.Add(Item_In);
            Output_Out = Input_In;
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Ocr6ya6KD6GdFB0PgDwq4C")]
        public static void AddRange<T>([Pin(Name = "Input")] SpreadBuilder<T> Input_In, [Pin(Name = "Items")] IEnumerable<T> Items_In, [Pin(Name = "Output")] out SpreadBuilder<T> Output_Out)
        {
            Input_In.AddRange(Items_In);
            Output_Out = Input_In;
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Ft9PKRXPJrRaL5mRDkJ3Nv")]
        public static void RemoveAt<T>([Pin(Name = "Input")] SpreadBuilder<T> Input_In, [Pin(Name = "Index")] int Index_In, [Pin(Name = "Output")] out SpreadBuilder<T> Output_Out)
        {
            Input_In.RemoveAt(Index_In);
            Output_Out = Input_In;
        }

        /// <summary>
        /// Removes Count items from Index on.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "PUcJEPUU4TBJzeEXWjcMSu")]
        public static void RemoveRange<T>([Pin(Name = "Input")] SpreadBuilder<T> Input_In, [Pin(Name = "Index")] int Index_In, [Pin(Name = "Count")] int Count_In, [Pin(Name = "Output")] out SpreadBuilder<T> Output_Out)
        {
            // Removes at the same index each time because every removal shifts the later items
            // down. With a, b, c, d, e, Index 1 and Count 2, the first pass removes b and the
            // second removes c, leaving a, d, e. A Count of zero or below removes nothing.
            for (int i = 0; i < Count_In; i++)
                Input_In.RemoveAt(Index_In);
            Output_Out = Input_In;
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "B6hkVPy7Ymn8GpvE1x6sOL")]
        public static void Clear<T>([Pin(Name = "Input")] SpreadBuilder<T> Input_In, [Pin(Name = "Output")] out SpreadBuilder<T> Output_Out)
        {
            // Empties the builder in place, so any node still holding this builder sees it empty
            // too.
            Input_In.Clear();
            Output_Out = Input_In;
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "XxXRztnfqnUkgQeUuzxbsu")]
        public static void ToSpread<T>([Pin(Name = "Input")] SpreadBuilder<T> Input_In, [Pin(Name = "Output")] out SpreadBuilder<T> Output_Out, [Pin(Name = "Spread")] out Spread<T> Spread_Out)
        {
            Output_Out = Input_In;
            Spread_Out = Input_In.ToSpread();
        }
    }
}
