/*
 * Declares an adaptive interface that obliges T to provide a static QuadRange operation, which
 * outputs a Range of T on its Range pin.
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
    public interface IAdaptiveQuadRange<T>
    {
        /// <summary>
        /// Being static abstract, it is resolved through the type argument T rather than through an
        /// object instance.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BTfuPirYkaAPrTmBOztZRj")]
        [Category("Math.Ranges")]
        [Name("QuadRange")]
        [Smell((SymbolSmell)512)]
        static abstract void QuadRange([Pin(Name = "Range")] out global::VL.Lib.Mathematics.Range<T> Range_Out);
    }
}
