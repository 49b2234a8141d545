/*
 * Gives a new, empty Dictionary with the default key comparer on each call, so nodes never share a
 * default.
 */
using System.Collections.Generic;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;

namespace _VL_Collections_.Collections.Mutable.MutableDictionary
{
    public static class _Operations_
    {
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "JJ3sAVyNnBULyrWrbwaXRn")]
        [CreateDefault]
        public static Dictionary<TKey, TValue> CreateDefault<TKey, TValue>() => new Dictionary<TKey, TValue>();
    }
}
