/*
 * Declares FracSawtooth as a static abstract contract that splits one T into two outputs, an int
 * Whole Part and a T Fractional Part, so a caller gets both from one call.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveFracSawtooth<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "WmXEiRmh3G1OV9s6pfzsq8")]
        [Category("Math")]
        [Name("FracSawtooth")]
        [Smell((SymbolSmell)512)]
        static abstract void FracSawtooth([Pin(Name = "Input")] T Input_In, [Pin(Name = "Whole Part")] out int Whole_Part_Out, [Pin(Name = "Fractional Part")] out T Fractional_Part_Out);
    }
}
