// Stand-in for the runtime's data chunk: a piece of a byte or char stream, with how far the whole transfer is after it.
using System;

namespace VL.Lib.IO
{
    public readonly struct Chunk<T>
    {
        public Chunk(ReadOnlyMemory<T> data, float progress) { Data = data; Progress = progress; }

        public ReadOnlyMemory<T> Data { get; }

        /// <summary>Fraction (0..1) of the whole transfer done once this chunk is through.</summary>
        public float Progress { get; }

        internal const int Size = 64 * 1024;

        internal static System.Collections.Generic.IEnumerable<Chunk<T>> Split(ReadOnlyMemory<T> all)
        {
            if (all.Length == 0)
                yield break;
            for (int i = 0; i < all.Length; i += Size)
            {
                var n = Math.Min(Size, all.Length - i);
                yield return new Chunk<T>(all.Slice(i, n), (float)(i + n) / all.Length);
            }
        }
    }
}
