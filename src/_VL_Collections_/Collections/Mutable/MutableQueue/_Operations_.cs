/*
 * Gives a new, empty Queue on each call, so nodes never share a default queue.
 */
using System.Collections.Generic;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;

namespace _VL_Collections_.Collections.Mutable.MutableQueue
{
    public static class _Operations_
    {
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Sk0hHmz9lSuJBV5X2P0jRW")]
        [CreateDefault]
        public static Queue<T> CreateDefault<T>() => new Queue<T>();
    }
}
