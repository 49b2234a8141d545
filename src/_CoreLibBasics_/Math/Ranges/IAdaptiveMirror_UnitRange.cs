/*
 * Declares Mirror_UnitRange as a static abstract member over T with only an input and an output;
 * because no bounds are passed, the implementing type argument fixes whatever limits apply.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math.Ranges
{
    [AdaptiveInterface]
    public interface IAdaptiveMirror_UnitRange<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "emJwNlsT6ThVS2XPoiW6Ex")]
        [Category("Math.Ranges")]
        [Name("Mirror (UnitRange)")]
        [Smell((SymbolSmell)512)]
        static abstract void Mirror_UnitRange([Pin(Name = "Input")] T Input_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
