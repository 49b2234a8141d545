// Stand-in for the runtime's Optional<T>: a value or none.
using System;
using System.Collections.Generic;

namespace VL.Core
{
    public readonly struct Optional<T> : IEquatable<Optional<T>>
    {
        readonly T value;

        public Optional(T value) { this.value = value; HasValue = true; }

        public bool HasValue { get; }
        public bool HasNoValue => !HasValue;
        public T Value => HasValue ? value : throw new InvalidOperationException("Optional has no value.");

        public T TryGetValue(T defaultValue) => HasValue ? value : defaultValue;

        public static implicit operator Optional<T>(T value) => new Optional<T>(value);

        public bool Equals(Optional<T> other) => HasValue == other.HasValue && EqualityComparer<T>.Default.Equals(value, other.value);
        public override bool Equals(object obj) => obj is Optional<T> o && Equals(o);
        public override int GetHashCode() => HasValue ? EqualityComparer<T>.Default.GetHashCode(value) : 0;
        public override string ToString() => HasValue ? $"{value}" : "None";
    }
}
