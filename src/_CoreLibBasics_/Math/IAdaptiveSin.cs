/*
 * Declares Sin as a static abstract contract that each adaptive struct implements for its own T.
 * It takes one T and writes one T to the Output pin.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveSin<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "JjkZRuwd3UBlZCxTUzeGGf")]
        [Category("Math")]
        [Name("Sin")]
        [Smell((SymbolSmell)512)]
        static abstract void Sin([Pin(Name = "Input")] T Input_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
