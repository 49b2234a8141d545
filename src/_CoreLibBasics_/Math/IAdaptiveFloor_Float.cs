/*
 * Declares the Floor (Float) node as a static abstract contract whose result keeps the input type
 * T, unlike Round, which returns an int. Implementing structs supply the body.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveFloor_Float<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "9mkL8covQrk4HM5Bcw9fRG")]
        [Category("Math")]
        [Name("Floor (Float)")]
        [Smell((SymbolSmell)512)]
        static abstract void Floor_Float([Pin(Name = "Input")] T Input_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
