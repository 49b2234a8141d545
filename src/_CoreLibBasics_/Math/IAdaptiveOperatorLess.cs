/*
 * Declares the < node as a static abstract contract. The generic Min and every Clamp node rely on
 * it, and Clamp (UnitRange) calls it twice with swapped arguments.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveOperatorLess<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "kY8ifWtIx3QEfz746Q9S4S")]
        [Category("Math")]
        [Name("<")]
        [Smell((SymbolSmell)512)]
        static abstract void OperatorLess([Pin(Name = "Input")] T Input_In, [Pin(Name = "Input 2")] T Input_2_In, [Pin(Name = "Result")] out bool Result_Out);
    }
}
