/*
 * Declares an adaptive interface that requires each type argument T to supply a static
 * DoubleQuadRange operation yielding a Range of T through an output pin named Range.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using global::VL.Lib.Mathematics;
using System;

namespace _CoreLibBasics_.Math.Ranges
{
    [AdaptiveInterface]
    public interface IAdaptiveDoubleQuadRange<T>
    {
        /// <summary>
        /// Because the member is static abstract, generic callers invoke it on T itself, without
        /// needing an instance.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "DEWMYZ1GzOUMz8p4CrMnPS")]
        [Category("Math.Ranges")]
        [Name("DoubleQuadRange")]
        [Smell((SymbolSmell)512)]
        static abstract void DoubleQuadRange([Pin(Name = "Range")] out global::VL.Lib.Mathematics.Range<T> Range_Out);
    }
}
