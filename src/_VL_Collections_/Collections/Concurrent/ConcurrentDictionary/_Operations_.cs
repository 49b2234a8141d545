/*
 * Gives a new, empty concurrent dictionary with the default key comparer on each call, so nodes
 * never share a default.
 */
using System.Collections.Generic;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;

namespace _VL_Collections_.Collections.Concurrent.ConcurrentDictionary
{
    public static class _Operations_
    {
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Oiu10dgKyFXDXHQEEoQtAG")]
        [CreateDefault]
        public static System.Collections.Concurrent.ConcurrentDictionary<TKey, TValue> CreateDefault<TKey, TValue>() => new System.Collections.Concurrent.ConcurrentDictionary<TKey, TValue>();
    }
}
