/*
 * Declares Clamp as a static abstract member over T that takes an input, a minimum and a maximum
 * and returns one T through an out parameter; generic code reaches the body through a type
 * argument implementing this interface.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math.Ranges
{
    [AdaptiveInterface]
    public interface IAdaptiveClamp<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "IJgOOUJc9E2DyOUGrxRUJJ")]
        [Category("Math.Ranges")]
        [Name("Clamp")]
        [Smell((SymbolSmell)512)]
        static abstract void Clamp([Pin(Name = "Input")] T Input_In, [Pin(Name = "Minimum")] T Minimum_In, [Pin(Name = "Maximum")] T Maximum_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
