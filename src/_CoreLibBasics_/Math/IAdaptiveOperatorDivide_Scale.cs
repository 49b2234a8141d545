/*
 * Declares / (Scale) as a static abstract contract whose divisor is a float Scalar rather than a
 * T. This lets any implementing T be divided by a single float.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveOperatorDivide_Scale<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "GcCaNWwWgtUbfoNkteuui2")]
        [Category("Math")]
        [Name("/ (Scale)")]
        [Smell((SymbolSmell)512)]
        static abstract void OperatorDivide_Scale([Pin(Name = "Input")] T Input_In, [Pin(Name = "Scalar")] float Scalar_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
