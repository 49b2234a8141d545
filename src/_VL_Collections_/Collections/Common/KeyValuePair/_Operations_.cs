/*
 * Creates and splits standard key value pairs; the default pair is built from the adaptive
 * defaults of both types.
 */
using System.Collections.Generic;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;

namespace _VL_Collections_.Collections.Common.KeyValuePair
{
    /// <summary>
    /// Operations of the key value pair.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// A pair of the key's and the value's defaults.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Ngr2cM9o4vNHXAT2iB6cvP")]
        [CreateDefault]
        public static KeyValuePair<TKey, TValue> CreateDefault<TKey, TValue, AdM>()
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<TKey>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<TValue>
        {
            // One AdM type implements the default interface for both TKey and TValue, and the type
            // of the out variable picks which one runs; the key is created before the value.
            AdM.CreateDefault(out TKey key);
            AdM.CreateDefault(out TValue value);
            return new KeyValuePair<TKey, TValue>(key, value);
        }

        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "Ujs8xPRb8ieQAEhM7MXEn8")]
        public static void Split<TKey, TValue>([Pin(Name = "Input")] KeyValuePair<TKey, TValue> Input_In, [Pin(Name = "Key")] out TKey Key_Out, [Pin(Name = "Value")] out TValue Value_Out)
        {
            Key_Out = Input_In.Key;
            Value_Out = Input_In.Value;
        }
    }
}
