/*
 * Declares Mirror_Range as a static abstract member over T that takes the input together with a
 * Range<T> in place of two bounds and returns one T; generic code calls it through a type
 * parameter constrained to this interface.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math.Ranges
{
    [AdaptiveInterface]
    public interface IAdaptiveMirror_Range<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "x6krKH8R4uEzlciXjhpiOY")]
        [Category("Math.Ranges")]
        [Name("Mirror (Range)")]
        [Smell((SymbolSmell)512)]
        static abstract void Mirror_Range([Pin(Name = "Input")] T Input_In, [Pin(Name = "Range")] global::VL.Lib.Mathematics.Range<T> Range_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
