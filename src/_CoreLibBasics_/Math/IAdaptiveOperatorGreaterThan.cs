/*
 * Declares the node shown as >= as a static abstract contract that compares two T inputs for a
 * bool. The strict > comparison has its own contract, OperatorGreater.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveOperatorGreaterThan<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MkmIs6HO3Oa1Jcc2U5LnVn")]
        [Category("Math")]
        [Name(">=")]
        [Smell((SymbolSmell)512)]
        static abstract void OperatorGreaterThan([Pin(Name = "Input")] T Input_In, [Pin(Name = "Input 2")] T Input_2_In, [Pin(Name = "Result")] out bool Result_Out);
    }
}
