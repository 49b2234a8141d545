/*
 * Declares Zero as a static abstract contract with no inputs. UnitRange and the UnitRange variants
 * of Clamp and Mirror take their lower bound from it.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveZero<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "7iAxatQTB1coK4AVIFX1ao")]
        [Category("Math")]
        [Name("Zero")]
        [Smell((SymbolSmell)512)]
        static abstract void Zero([Pin(Name = "Zero")] out T Zero_Out);
    }
}
