/*
 * Provides an empty immutable sorted dictionary, ordered by the default key comparer, both as the
 * default and from the Create node.
 */
using System.Collections.Immutable;
using System.Collections.Generic;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;

namespace _VL_Collections_.Collections.SortedDictionary
{
    /// <summary>
    /// Operations of the immutable dictionary sorted by key.
    /// </summary>
    public static class _Operations_
    {
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "LzQhmkh7n5NzmLk6q7CZdm")]
        [CreateDefault]
        public static ImmutableSortedDictionary<TKey, TValue> CreateDefault<TKey, TValue>() => ImmutableSortedDictionary<TKey, TValue>.Empty;

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Tgla5L0ZDR7RwCpMX5E7Au")]
        public static void Create<TKey, TValue>([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context, [Pin(Name = "Output")] out ImmutableSortedDictionary<TKey, TValue> Output_Out)
        {
            // Returns the same shared Empty instance as CreateDefault, so adding to one created
            // dictionary builds a new dictionary and leaves the other unchanged.
            Output_Out = ImmutableSortedDictionary<TKey, TValue>.Empty;
        }
    }
}
