/*
 * Declares One as a static abstract contract with no inputs. UnitRange, Clamp (UnitRange) and
 * Mirror (UnitRange) call it for the upper end of the unit range.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveOne<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "cgqBMg7MUOeyk3MBArL4px")]
        [Category("Math")]
        [Name("One")]
        [Smell((SymbolSmell)512)]
        static abstract void One([Pin(Name = "One")] out T One_Out);
    }
}
