/*
 * Declares ABS as a static abstract per-type contract, with one T in and one T out. The generic
 * Mirror nodes call it to take the distance from the turning point.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveAbs<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "RGkt8Mdn0lugJB6L55vVvj")]
        [Category("Math")]
        [Name("ABS")]
        [Smell((SymbolSmell)512)]
        static abstract void Abs([Pin(Name = "Input")] T Input_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
