/*
 * Declares Round (Float) as a static abstract contract whose Output stays of type T. It is the
 * counterpart of Round, which yields an int.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveRound_Float<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Zg0hqrn6B48MOdtMDdJCZ6")]
        [Category("Math")]
        [Name("Round (Float)")]
        [Smell((SymbolSmell)512)]
        static abstract void Round_Float([Pin(Name = "Input")] T Input_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
