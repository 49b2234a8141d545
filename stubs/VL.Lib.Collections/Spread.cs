// Stand-in for the runtime's immutable Spread<T> and its builder: an immutable list over an array, with a builder
// whose Commit hands back the previous spread when the contents are the same (CollectionBuilders' builder is a struct
// over one; its default commits an empty spread).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;

namespace VL.Lib.Collections
{
    /// <summary>
    /// Spreads wrap an ImmutableArray, turning a default array into an empty one, and two spreads
    /// are equal when their elements are equal in order; ToBuilder copies a spread's elements into
    /// a new builder, the two-argument builder constructor sizes its buffer to at least the
    /// previous spread's count, and the compiler-services AsSpan gives an empty span for a null
    /// spread.
    /// </summary>
    public interface ISpread : IEnumerable
    {
    }

    public sealed partial class Spread<T> : IReadOnlyList<T>, ISpread, IEquatable<Spread<T>>
    {
        public static readonly Spread<T> Empty = new Spread<T>(ImmutableArray<T>.Empty);
        public static Spread<T> CreateDefault() => Empty;

        readonly ImmutableArray<T> array;

        internal Spread(ImmutableArray<T> array) { this.array = array.IsDefault ? ImmutableArray<T>.Empty : array; }

        public static Spread<T> Create(params T[] items) => items.Length == 0 ? Empty : new Spread<T>(ImmutableArray.Create(items));
        public static Spread<T> Create(IEnumerable<T> items) => new Spread<T>(items.ToImmutableArray());

        public int Count => array.Length;
        public T this[int index] => array[index];

        public ReadOnlySpan<T> AsSpan() => array.AsSpan();
        public ImmutableArray<T> AsImmutableArray() => array;

        public SpreadBuilder<T> ToBuilder() => new SpreadBuilder<T>(this);

        public ImmutableArray<T>.Enumerator GetEnumerator() => array.GetEnumerator();
        IEnumerator<T> IEnumerable<T>.GetEnumerator() => ((IEnumerable<T>)array).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => ((IEnumerable)array).GetEnumerator();

        public bool Equals(Spread<T> other)
            => other is not null && (ReferenceEquals(this, other) || array.SequenceEqual(other.array));

        public override bool Equals(object obj) => obj is Spread<T> s && Equals(s);
        public override int GetHashCode() => array.Length;
        public override string ToString() => $"Spread<{typeof(T).Name}>[{array.Length}]";
    }

    public static partial class SpreadExtensions // not "Spread": the runtime has a namespace VL.Lib.Collections.Spread
    {
        public static Spread<T> Create<T>(params T[] items) => Spread<T>.Create(items);
        public static Spread<T> ToSpread<T>(this IEnumerable<T> items) => items as Spread<T> ?? Spread<T>.Create(items);
    }

    public partial class SpreadBuilder<T> : IReadOnlyList<T>
    {
        readonly Spread<T> previous;
        readonly ImmutableArray<T>.Builder builder;

        public SpreadBuilder() : this(null, 4) { }
        public SpreadBuilder(int capacity) : this(null, capacity) { }
        public SpreadBuilder(Spread<T> previous, int capacity = 4)
        {
            this.previous = previous;
            builder = ImmutableArray.CreateBuilder<T>(Math.Max(capacity, previous?.Count ?? 0));
            if (previous != null && capacity < 0) builder.AddRange(previous.AsImmutableArray());
        }

        internal SpreadBuilder(Spread<T> source) : this(source, source.Count)
        {
            builder.AddRange(source.AsImmutableArray());
        }

        public int Count => builder.Count;
        public T this[int index] => builder[index];

        public void Add(T item) => builder.Add(item);
        public void AddRange(IEnumerable<T> items) => builder.AddRange(items);
        public void Insert(int index, T item) => builder.Insert(index, item);
        public void RemoveAt(int index) => builder.RemoveAt(index);
        public void Clear() => builder.Clear();

        /// <summary>The built spread; the previous one where the contents are the same.</summary>
        public Spread<T> Commit()
        {
            if (previous != null && previous.Count == builder.Count && previous.AsImmutableArray().SequenceEqual(builder))
                return previous;
            if (builder.Count == 0) return Spread<T>.Empty;
            return new Spread<T>(builder.ToImmutable());
        }

        public Spread<T> ToSpread() => Commit();

        public IEnumerator<T> GetEnumerator() => builder.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => builder.GetEnumerator();
    }
}

namespace VL.Core.Utils
{
    using VL.Lib.Collections;

    public static class CollectionBuilders
    {
        /// <summary>A builder whose Commit returns <paramref name="previous"/> when the built contents equal it.</summary>
        public static SpreadBuilder<T> GetBuilder<T>(Spread<T> previous, int capacity) => new SpreadBuilder<T>(previous, capacity);

        /// <summary>A struct over a builder (copies share it); the default one commits an empty spread.</summary>
        public readonly struct SpreadBuilder<T>
        {
            readonly VL.Lib.Collections.SpreadBuilder<T> builder;
            public SpreadBuilder(Spread<T> previous, int capacity) { builder = new VL.Lib.Collections.SpreadBuilder<T>(previous, capacity); }
            public void Add(T item) => builder.Add(item);
            public Spread<T> Commit() => builder?.Commit() ?? Spread<T>.Empty;
        }
    }
}

namespace VL.Core.CompilerServices
{
    using VL.Lib.Collections;

    public static partial class CollectionExtensions
    {
        public static ReadOnlySpan<T> AsSpan<T>(Spread<T> spread) => spread is null ? default : spread.AsSpan();
    }
}
