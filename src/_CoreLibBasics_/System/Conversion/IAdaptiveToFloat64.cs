/*
 * Declares the adaptive contract behind the ToFloat64 node: a type supplies a static conversion
 * from T to a double, written through an out parameter.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.System.Conversion
{
    [AdaptiveInterface]
    public interface IAdaptiveToFloat64<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ujVXscQ7fbbFE5LKqyDL1D")]
        [Category("System.Conversion")]
        [Name("ToFloat64")]
        [Smell((SymbolSmell)512)]
        static abstract void ToFloat64([Pin(Name = "Input")] T Input_In, [Pin(Name = "Result")] out double Result_Out);
    }
}
