/*
 * Gives the shared empty spread as the default read-only list and reads an item by index with a
 * fallback.
 */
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

        /// <summary>
        /// Returns the element at Index; Default when the index is out of range.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Hs5Lw1ZqRc8NtK3bVm6XyD")]
        public static void GetSlice<T>([Pin(Name = "Input")] IReadOnlyList<T> Input_In, [Pin(Name = "Default")] T Default_In, [Pin(Name = "Index")] int Index_In, [Pin(Name = "Output")] out T Output_Out)
        {
            // A null list or any index outside 0 to Count − 1 yields Default instead of throwing.
            // With three items, indexes 0, 1 and 2 read items, while -1 and 3 give Default.
            Output_Out = Input_In != null && Index_In >= 0 && Index_In < Input_In.Count ? Input_In[Index_In] : Default_In;
        }
    }
}
