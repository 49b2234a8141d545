using System.Collections.Generic;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;

namespace _VL_Collections_.Collections.Interfaces.IReadOnlyList
{
    public static class _Operations_
    {
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "BN2XiDhPSj6p8dUt0klbYv")]
        [CreateDefault]
        public static IReadOnlyList<T> CreateDefault<T>() => VL.Lib.Collections.Spread<T>.Empty;
    }
}
