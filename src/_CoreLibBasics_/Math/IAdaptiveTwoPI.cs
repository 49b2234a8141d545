/*
 * Declares TwoPI as a static abstract contract with no inputs that writes a constant of type T.
 * Generic code can obtain the value without knowing T.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveTwoPI<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "k7rx9aYy9EY7AkdkrSCjDX")]
        [Category("Math")]
        [Name("TwoPI")]
        [Smell((SymbolSmell)512)]
        static abstract void TwoPI([Pin(Name = "Result")] out T Result_Out);
    }
}
