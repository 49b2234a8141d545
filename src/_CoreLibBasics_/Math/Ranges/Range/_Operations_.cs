/*
 * Builds and measures Range<T> values. Range_Join pairs two endpoints exactly as given.
 * Range_Join_Center_Width and GetWidth never use operators on T directly; they do all arithmetic
 * through static members of the AdM type argument, so they work for any T whose AdM struct
 * provides scaling, minus and plus. CreateDefault_H delegates its work to the generic UnitRange
 * operation and returns what that operation produces.
 */
using System;

namespace _CoreLibBasics_.Math.Ranges.Range
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ke3GsShJfSfLcwbYJtDHAB"), global::VL.Core.CompilerServices.Name("Range (Join)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Range_Join<T>([global::VL.Core.Import.Pin(Name = "From")] T From_In, [global::VL.Core.Import.Pin(Name = "To")] T To_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::VL.Lib.Mathematics.Range<T> Output_Out)
        {
            // This method neither compares nor swaps the endpoints, so From 5 and To 2 are passed
            // on in that order.
            Output_Out = new global::VL.Lib.Mathematics.Range<T>(From_In, To_In);
        }

        // From = Center - Width / 2, To = Center + Width / 2.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "lBKjamfHbDf0TKSHuLTinn"), global::VL.Core.CompilerServices.Name("Range (Join Center Width)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Range_Join_Center_Width<T, AdM>([global::VL.Core.Import.Pin(Name = "Center")] T Center_In, [global::VL.Core.Import.Pin(Name = "Width")] T Width_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::VL.Lib.Mathematics.Range<T> Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<T>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>
        {
            // The scale factor is the float 0.5f whatever T is. For Center 10 and Width 4 this
            // gives halfWidth 2, then From 8 and To 12.
            AdM.OperatorMultiply_Scale(Width_In, 0.5f, out T halfWidth);
            AdM.OperatorMinus(Center_In, halfWidth, out T from);
            AdM.OperatorPlus(Center_In, halfWidth, out T to);
            // A negative width is not rejected. Width -4 around Center 10 gives From 12 and To 8.
            Output_Out = new global::VL.Lib.Mathematics.Range<T>(from, to);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "7aahtdFB6y13Xhf6HFNCuX"), global::VL.Core.CompilerServices.Name("GetWidth"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void GetWidth<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] global::VL.Lib.Mathematics.Range<T> Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>
        {
            // Width is To minus From with no absolute value, so From 8 and To 12 give 4, while
            // From 12 and To 8 give -4.
            AdM.OperatorMinus(Input_In.To, Input_In.From, out Output_Out);
        }

        // The default range is the unit range, Zero to One.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "cygDcuVsvlNJZyqLnmiX7z"), global::VL.Core.CompilerServices.Name("CreateDefault"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)1)]
        public static global::VL.Lib.Mathematics.Range<T> CreateDefault_H<T, AdM>()
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveZero<T>, _CoreLibBasics_.Math.IAdaptiveOne<T>
        {
            // AdM is passed straight through, so the range built by the generic UnitRange
            // operation is returned unchanged.
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<T, AdM>(out var range);
            return range;
        }
    }
}
