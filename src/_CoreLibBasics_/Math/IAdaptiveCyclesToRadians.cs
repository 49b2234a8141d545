/*
 * Declares CyclesToRadians as a static abstract contract over T, with one Input and one Output.
 * The conversion itself lives in whichever adaptive struct implements it for a given type.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveCyclesToRadians<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "zEQ95pD4Xa4YiPpdadHUq6")]
        [Category("Math")]
        [Name("CyclesToRadians")]
        [Smell((SymbolSmell)512)]
        static abstract void CyclesToRadians([Pin(Name = "Input")] T Input_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
