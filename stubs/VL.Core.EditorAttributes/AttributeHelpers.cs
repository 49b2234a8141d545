// Stands in for the runtime's helpers that read editor attributes: whether a property may be published (as a
// channel), from a CanBePublished attribute, else the given fallback.
using System;
using System.Linq;

namespace VL.Core.EditorAttributes
{
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class CanBePublishedAttribute : Attribute
    {
        public CanBePublishedAttribute(bool canBePublished) { CanBePublished = canBePublished; }
        public bool CanBePublished { get; }
    }

    public static partial class AttributeHelpers
    {
        public static bool GetCanBePublished(this IHasAttributes hasAttributes, bool fallback)
            => hasAttributes?.Attributes?.OfType<CanBePublishedAttribute>().Select(a => (bool?)a.CanBePublished).FirstOrDefault() ?? fallback;
    }
}
