// Stand-in for the runtime's file system path value: a string path, compared by its text.
using System;

namespace VL.Lib.IO
{
    public sealed partial class Path : IEquatable<Path>
    {
        public static readonly Path Default = new Path(string.Empty);

        public Path(string path) { Name = path ?? string.Empty; }

        public string Name { get; }

        public static implicit operator string(Path path) => path?.Name;

        public bool Equals(Path other) => other is not null && string.Equals(Name, other.Name, StringComparison.Ordinal);
        public override bool Equals(object obj) => obj is Path p && Equals(p);
        public override int GetHashCode() => Name.GetHashCode();
        public override string ToString() => Name;
    }
}
