/*
 * Declares the adaptive contract behind the TryParse node: a type supplies a static parse of a
 * string into T that reports through Success whether the Value can be used.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.System.Conversion
{
    [AdaptiveInterface]
    public interface IAdaptiveTryParse<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ZqFkO2SK2lx0TQyvFQWov7")]
        [Category("System.Conversion")]
        [Name("TryParse")]
        [Smell((SymbolSmell)512)]
        static abstract void TryParse([Pin(Name = "String")] string String_In, [Pin(Name = "Value")] out T Value_Out, [Pin(Name = "Success")] out bool Success_Out);
    }
}
