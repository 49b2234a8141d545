/*
 * Declares the * node as a static abstract contract that multiplies two T inputs. Map calls it to
 * scale the input offset by the output width before dividing.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveOperatorMultiply<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Bt3PPUbJo8FEKMTb9DPWHI")]
        [Category("Math")]
        [Name("*")]
        [Smell((SymbolSmell)512)]
        static abstract void OperatorMultiply([Pin(Name = "Input")] T Input_In, [Pin(Name = "Input 2")] T Input_2_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
