/*
 * Declares Half as a static abstract contract with no inputs that writes a constant of type T,
 * chosen by the struct implementing it for that type.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveHalf<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "5V4MfHBcKMNyLJFBhL2KO0")]
        [Category("Math")]
        [Name("Half")]
        [Smell((SymbolSmell)512)]
        static abstract void Half([Pin(Name = "Half")] out T Half_Out);
    }
}
