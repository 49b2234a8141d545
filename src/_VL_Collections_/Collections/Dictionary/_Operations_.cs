/*
 * Provides an empty immutable dictionary as the default and builds one from a sequence of key
 * value pairs.
 */
using System.Collections.Immutable;
using System.Collections.Generic;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;

namespace _VL_Collections_.Collections.Dictionary
{
    /// <summary>
    /// Operations of the immutable dictionary.
    /// </summary>
    public static class _Operations_
    {
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "WSf7X0bmUPvOiUVi3VMzNU")]
        [CreateDefault]
        public static ImmutableDictionary<TKey, TValue> CreateDefault<TKey, TValue>() => ImmutableDictionary<TKey, TValue>.Empty;

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Y7HLYkTb7z2fwVuuvUcL5a")]
        public static void CreateRange<TKey, TValue>([Pin(Name = "Input")] IEnumerable<KeyValuePair<TKey, TValue>> Input_In, [Pin(Name = "Output")] out ImmutableDictionary<TKey, TValue> Output_Out)
        {
            // A null input throws, and a key repeated with a different value makes CreateRange
            // throw an ArgumentException.
            Output_Out = ImmutableDictionary.CreateRange(Input_In);
        }
    }
}
