// Stands in for the runtime's string nodes: Format fills a composite format string with the given arguments.
using System;
using System.Globalization;

namespace VL.Lib.Primitive
{
    public static class StringNodes
    {
        public static string Format(string format, object[] args) => string.Format(CultureInfo.InvariantCulture, format ?? "", args ?? Array.Empty<object>());
    }
}
