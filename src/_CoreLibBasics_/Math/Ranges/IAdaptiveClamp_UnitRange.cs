/*
 * Declares Clamp_UnitRange as a static abstract member over T with just an input and an output; no
 * bounds are passed in, so any limits come from the implementing type argument.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math.Ranges
{
    [AdaptiveInterface]
    public interface IAdaptiveClamp_UnitRange<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "yR24DAucJZ12XBmqQMDOsg")]
        [Category("Math.Ranges")]
        [Name("Clamp (UnitRange)")]
        [Smell((SymbolSmell)512)]
        static abstract void Clamp_UnitRange([Pin(Name = "Input")] T Input_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
