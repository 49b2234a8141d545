/*
 * Declares the + node as a static abstract contract that adds two T inputs. Map, Wrap and Mirror
 * use it to shift results back by Minimum, and Mirror also uses it to double the width.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveOperatorPlus<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "P677RKnHLEV6YPDeLZ87NN")]
        [Category("Math")]
        [Name("+")]
        [Smell((SymbolSmell)512)]
        static abstract void OperatorPlus([Pin(Name = "Input")] T Input_In, [Pin(Name = "Input 2")] T Input_2_In, [Pin(Name = "Output")] out T Output_Out);
    }
}
