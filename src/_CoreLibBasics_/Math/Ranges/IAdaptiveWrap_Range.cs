/*
 * Declares Wrap_Range as a static abstract member over T that takes the input and a Range<T>
 * rather than separate bounds and returns one T; the body comes from the implementing type
 * argument and is called through its type parameter.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math.Ranges
{
    [AdaptiveInterface]
    public interface IAdaptiveWrap_Range<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "GunBuA6sAH5JHUyALrog6n")]
        [Category("Math.Ranges")]
        [Name("Wrap (Range)")]
        [Smell((SymbolSmell)512)]
        static abstract void Wrap_Range([Pin(Name = "Input")] T Input_In, [Pin(Name = "Range")] global::VL.Lib.Mathematics.Range<T> Range_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
