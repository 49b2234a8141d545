/*
 * Declares a generic adaptive interface whose static abstract CreateDefault lets each implementing
 * type supply its own default value of T through an out parameter.
 */
using global::VL.Core;
using global::VL.Core.Import;
using global::VL.Core.CompilerServices;
using global::VL.AppServices.CompilerServices;
using System;

namespace _CoreLibBasics_.Primitive
{
    [AdaptiveInterface]
    public interface IAdaptiveCreateDefault<T>
    {
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "NEstcYoRqyAKzLkgk0BVgQ")]
        [Category("Primitive")]
        [Name("CreateDefault")]
        [Smell((SymbolSmell)512)]
        static abstract void CreateDefault([Pin(Name = "Output")] out T Output_Out);
    }
}
