/*
 * Declares ZMOD as a static abstract contract over two T inputs. Wrap and Mirror rely on it,
 * passing the range width, or twice the width, as the second input.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveZMOD<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "sfaukOlX5CmT8v2XEvfoOt")]
        [Category("Math")]
        [Name("ZMOD")]
        [Smell((SymbolSmell)512)]
        static abstract void ZMOD([Pin(Name = "Input")] T Input_In, [Pin(Name = "Input 2")] T Input_2_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
