/*
 * Declares Zero (Component) as a static abstract contract with no inputs that produces a T. It is
 * kept apart from the plain Zero contract, so a type may supply both.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveZero_Component<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "oWxiJ2Mzx2RPSfZykvNGF8")]
        [Category("Math")]
        [Name("Zero (Component)")]
        [Smell((SymbolSmell)512)]
        static abstract void Zero_Component([Pin(Name = "Zero")] out T Zero_Out);
    }
}
