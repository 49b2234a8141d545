/*
 * Declares - (Negate) as a static abstract contract with a single T input, the unary counterpart
 * of the two-input - contract. It writes a T to the Output pin.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveOperatorMinus_Negate<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "8sYhiYBrVuJXK8SVUwek0P")]
        [Category("Math")]
        [Name("- (Negate)")]
        [Smell((SymbolSmell)512)]
        static abstract void OperatorMinus_Negate([Pin(Name = "Input")] T Input_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
