/*
 * Declares IsNaN as a static abstract contract that takes one T and reports a bool Result, so
 * generic code can test any supported type without knowing it.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveIsNaN<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "07YXTLPgSeug7mDfh2BzRs")]
        [Category("Math")]
        [Name("IsNaN")]
        [Smell((SymbolSmell)512)]
        static abstract void IsNaN([Pin(Name = "Input")] T Input_In, [Pin(Name = "Result")] out bool Result_Out);
    }
}
