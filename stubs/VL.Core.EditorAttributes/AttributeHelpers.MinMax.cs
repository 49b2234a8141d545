// Stands in for the runtime's Min/Max editor attributes and the helpers that read them as optional values.
using System;
using System.Globalization;
using System.Linq;

namespace VL.Core.EditorAttributes
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class MinAttribute : Attribute
    {
        /// <summary>
        /// Never set here, so GetMin/GetMax always give none; the runtime's attribute holds the
        /// value it was given.
        /// </summary>
        public object Value { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class MaxAttribute : Attribute
    {
        public object Value { get; }
    }

    public static partial class AttributeHelpers
    {
        static Optional<T> Get<T>(IHasAttributes input, Func<Attribute, object> value)
        {
            var found = input?.Attributes?.Select(value).FirstOrDefault(v => v != null);
            return found == null ? default : new Optional<T>((T)Convert.ChangeType(found, typeof(T), CultureInfo.InvariantCulture));
        }

        public static Optional<T> GetMin<T>(this IHasAttributes input) => Get<T>(input, a => (a as MinAttribute)?.Value);

        public static Optional<T> GetMax<T>(this IHasAttributes input) => Get<T>(input, a => (a as MaxAttribute)?.Value);
    }
}
