/*
 * Declares the adaptive contract behind the ToFloat32 node: a type supplies a static conversion
 * from T to a float, written through an out parameter.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.System.Conversion
{
    [AdaptiveInterface]
    public interface IAdaptiveToFloat32<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "C9RViYrAKpurSrxatvTDxM")]
        [Category("System.Conversion")]
        [Name("ToFloat32")]
        [Smell((SymbolSmell)512)]
        static abstract void ToFloat32([Pin(Name = "Input")] T Input_In, [Pin(Name = "Result")] out float Result_Out);
    }
}
