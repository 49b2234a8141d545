// Stand-in for the runtime's MemoryUtils: a writable Memory<T> view over an array.
using System;

namespace VL.Lib
{
    public static partial class MemoryUtils
    {
        public static Memory<T> AsMemory<T>(T[] array) => array is null ? Memory<T>.Empty : array.AsMemory();
    }
}
