// Stand-in for the runtime's MemoryUtils, read-only part: a ReadOnlyMemory<T> over the items of a list.
using System;
using System.Collections.Generic;
using System.Linq;

namespace VL.Lib
{
    public static partial class MemoryUtils
    {
        public static ReadOnlyMemory<T> AsReadOnlyMemory<T>(IReadOnlyList<T> list) => list switch
        {
            null => ReadOnlyMemory<T>.Empty,
            T[] array => array,
            VL.Lib.Collections.Spread<T> spread => spread.AsImmutableArray().AsMemory(),
            _ => list.ToArray(),
        };
    }
}
