// Stands in for the runtime's attribute carriers: something (a channel) whose attributes live in a channel of
// attributes, and the Min/Max editor attributes read from there as optional values.
using System;
using System.Globalization;
using VL.Lib.Collections;
using VL.Lib.Reactive;

namespace VL.Core
{
    public interface IHasAttributes
    {
        IChannel<Spread<Attribute>> Attributes { get; }
    }
}

namespace VL.Core.EditorAttributes
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class MinAttribute : Attribute
    {
        public MinAttribute(object value) { Value = value; }
        public object Value { get; }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class MaxAttribute : Attribute
    {
        public MaxAttribute(object value) { Value = value; }
        public object Value { get; }
    }

    public static class AttributeHelpers
    {
        static Optional<T> Get<TAttribute, T>(IHasAttributes input, Func<TAttribute, object> value) where TAttribute : Attribute
        {
            var attributes = input?.Attributes?.Value;
            if (attributes != null)
                foreach (var a in attributes)
                    if (a is TAttribute t)
                        return new Optional<T>((T)Convert.ChangeType(value(t), typeof(T), CultureInfo.InvariantCulture));
            return default;
        }

        public static Optional<T> GetMin<T>(this IHasAttributes input) => Get<MinAttribute, T>(input, a => a.Value);

        public static Optional<T> GetMax<T>(this IHasAttributes input) => Get<MaxAttribute, T>(input, a => a.Value);
    }
}
