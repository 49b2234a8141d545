/*
 * Declares Round as a static abstract contract from one T to an int Result. Round (Float) is the
 * counterpart that keeps its result in T instead.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveRound<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "8FmCUEO9K5IWe37FHYMX7p")]
        [Category("Math")]
        [Name("Round")]
        [Smell((SymbolSmell)512)]
        static abstract void Round([Pin(Name = "Input")] T Input_In, [Pin(Name = "Result")] out int Result_Out);
    }
}
