// Stands in for the runtime's serialized spread pin defaults: "" is the empty spread, else comma separated items.
using System;
using System.Globalization;
using System.Linq;

namespace VL.Lib.Collections
{
    public sealed partial class Spread<T>
    {
        public static Spread<T> Parse(string s, IFormatProvider provider)
            => string.IsNullOrWhiteSpace(s) ? Empty
                : Create(s.Split(',').Select(x => (T)Convert.ChangeType(x.Trim(), typeof(T), provider ?? CultureInfo.InvariantCulture)));
    }
}
