/*
 * Declares Clamp_Range as a static abstract member over T that takes the input and a Range<T>
 * instead of two separate bounds and returns one T; the implementing type argument supplies the
 * body, which generic code calls through its type parameter.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math.Ranges
{
    [AdaptiveInterface]
    public interface IAdaptiveClamp_Range<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "p0kLQuspIxvfMXApYgjzVZ")]
        [Category("Math.Ranges")]
        [Name("Clamp (Range)")]
        [Smell((SymbolSmell)512)]
        static abstract void Clamp_Range([Pin(Name = "Input")] T Input_In, [Pin(Name = "Range")] global::VL.Lib.Mathematics.Range<T> Range_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
