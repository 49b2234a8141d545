/*
 * Brings a wandered value back into a range by mode, calling the adaptive clamp, wrap or mirror
 * operation that the value type's adaptive struct supplies.
 */
using _CoreLibBasics_.Math.Ranges;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.Mathematics;

namespace _VL_Animation_.Animation.FrameBased.Wanderer__2D
{
    public static class _Operations_
    {
        /// <summary>
        /// Brings the wandered value back into the range: clamped, wrapped or mirrored at the
        /// borders; Ignore leaves it as it is.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "HxZ3tLq8WbR2mNcV5pKd7e")]
        [Name("MapWanderer")]
        [Smell(SymbolSmell.Internal)]
        public static void MapWanderer<T, AdM>([Pin(Name = "Input")] T Input_In, [Pin(Name = "Range")] Range<T> Range_In, [Pin(Name = "Range Mode")] RangeMapping Range_Mode_In, [Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, IAdaptiveClamp_Range<T>, IAdaptiveWrap_Range<T>, IAdaptiveMirror_Range<T>
        {
            // The struct must supply all three range operations, though each call uses at most
            // one.
            switch (Range_Mode_In)
            {
                // Each listed mode maps to exactly one adaptive call, with the same input and
                // range.
                case RangeMapping.Clamp:
                    AdM.Clamp_Range(Input_In, Range_In, out Output_Out);
                    break;
                case RangeMapping.Wrap:
                    AdM.Wrap_Range(Input_In, Range_In, out Output_Out);
                    break;
                case RangeMapping.Mirror:
                    AdM.Mirror_Range(Input_In, Range_In, out Output_Out);
                    break;
                // Ignore, and any mode value not listed, passes the input through unchanged, so it
                // may stay outside the range.
                default:
                    Output_Out = Input_In;
                    break;
            }
        }
    }
}
