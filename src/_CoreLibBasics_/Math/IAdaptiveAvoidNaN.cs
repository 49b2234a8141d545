/*
 * Declares AvoidNaN as a static abstract per-type contract that takes an Input and a Default of
 * type T and produces one T. Each adaptive struct supplies the body for its own T.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveAvoidNaN<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ucr2AczplrzvnSXrhVMYe5")]
        [Category("Math")]
        [Name("AvoidNaN")]
        [Smell((SymbolSmell)512)]
        static abstract void AvoidNaN([Pin(Name = "Input")] T Input_In, [Pin(Name = "Default")] T Default_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
