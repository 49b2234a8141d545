// Stand-in for the runtime's ArrayBuilder<T>: fills one reusable array from a sequence, a new one only when the length changes.
using System;
using System.Collections.Generic;

namespace VL.Lib.Collections
{
    public sealed class ArrayBuilder<T>
    {
        T[] array;

        public ArrayBuilder(int capacity) { array = capacity > 0 ? new T[capacity] : Array.Empty<T>(); }

        /// <summary>The items of the sequence in the builder's array; the same array while the count stays the same.</summary>
        public T[] AsArray<TSequence>(TSequence sequence) where TSequence : IEnumerable<T>
        {
            var items = sequence is null ? new List<T>() : new List<T>(sequence);
            if (array.Length != items.Count)
                array = items.Count == 0 ? Array.Empty<T>() : new T[items.Count];
            items.CopyTo(array);
            return array;
        }
    }
}
