using System.Collections.Generic;
using VL.Core;
using VL.Core.Import;
using VL.AppServices.CompilerServices;

namespace _VL_Collections_.Collections
{
    public static class _Operations_
    {
        /// <summary>
        /// Looks Key up in keyframes sorted by their float keys and interpolates between the keyframe at or before it (Lower) and the one after it (Upper).
        /// Before the first keyframe the first value, after the last one the last value; no keyframes give the default value.
        /// </summary>
        [Element(DocumentId = "CsYvmiCXzFgMbCg5YvFjkW", PersistentId = "F9rWkZkxNhJ8i0MqlmiHfa")]
        public static void BinarySearch_KeyValuePair_Lerp<TList, T, AdM>(
            [Pin(Name = "Input")] TList Input_In,
            [Pin(Name = "Key")] float Key_In,
            [Pin(Name = "Value")] out T Value_Out,
            [Pin(Name = "Lower Key")] out float Lower_Key_Out,
            [Pin(Name = "Lower Value")] out T Lower_Value_Out,
            [Pin(Name = "Upper Key")] out float Upper_Key_Out,
            [Pin(Name = "Upper Value")] out T Upper_Value_Out,
            [Pin(Name = "Lower Index")] out int Lower_Index_Out,
            [Pin(Name = "Upper Index")] out int Upper_Index_Out,
            [Pin(Name = "Scalar")] out float Scalar_Out,
            [Pin(Name = "Found")] out bool Found_Out)
            where TList : IReadOnlyList<KeyValuePair<float, T>>
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveLerp<T>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            var count = Input_In?.Count ?? 0;
            if (count == 0)
            {
                AdM.CreateDefault(out Value_Out);
                Lower_Key_Out = Upper_Key_Out = Key_In;
                Lower_Value_Out = Upper_Value_Out = Value_Out;
                Lower_Index_Out = Upper_Index_Out = -1;
                Scalar_Out = 0;
                Found_Out = false;
                return;
            }
            // The last keyframe whose key is at most Key_In, -1 when Key_In lies before all of them.
            int lo = 0, hi = count - 1, lower = -1;
            while (lo <= hi)
            {
                var mid = (lo + hi) / 2;
                if (Input_In[mid].Key <= Key_In) { lower = mid; lo = mid + 1; }
                else hi = mid - 1;
            }
            Lower_Index_Out = System.Math.Max(lower, 0);
            Upper_Index_Out = System.Math.Min(lower + 1, count - 1);
            var lowerFrame = Input_In[Lower_Index_Out];
            var upperFrame = Input_In[Upper_Index_Out];
            Lower_Key_Out = lowerFrame.Key;
            Lower_Value_Out = lowerFrame.Value;
            Upper_Key_Out = upperFrame.Key;
            Upper_Value_Out = upperFrame.Value;
            Found_Out = lower >= 0 && lowerFrame.Key == Key_In;
            var span = upperFrame.Key - lowerFrame.Key;
            Scalar_Out = span > 0 ? System.Math.Clamp((Key_In - lowerFrame.Key) / span, 0, 1) : 0;
            AdM.Lerp(lowerFrame.Value, upperFrame.Value, Scalar_Out, out Value_Out);
        }
    }
}
