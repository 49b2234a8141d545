/*
 * Declares the adaptive contract behind the "^" node: a type supplies a static
 * OperatorBitwiseExclusiveOr over T that combines two inputs and writes one output through an out
 * parameter.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.System.BitsAndBytes
{
    [AdaptiveInterface]
    public interface IAdaptiveOperatorBitwiseExclusiveOr<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "5biQRJuIBk4W4r28ck36pg")]
        [Category("System.BitsAndBytes")]
        [Name("^")]
        [Smell((SymbolSmell)512)]
        static abstract void OperatorBitwiseExclusiveOr([Pin(Name = "Input")] T Input_In, [Pin(Name = "Input 2")] T Input_2_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
