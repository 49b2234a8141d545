/*
 * Declares UnitRange as a static abstract member with no inputs that produces a Range<T> through
 * an out parameter, so each implementing type argument decides which range it returns.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math.Ranges
{
    [AdaptiveInterface]
    public interface IAdaptiveUnitRange<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "rXO7Lmw15FtaRAA8Ikx6mZ")]
        [Category("Math.Ranges")]
        [Name("UnitRange")]
        [Smell((SymbolSmell)512)]
        static abstract void UnitRange([Pin(Name = "Range")] out global::VL.Lib.Mathematics.Range<T> Range_Out);
    }
}
