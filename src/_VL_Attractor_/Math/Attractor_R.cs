/*
 * Holds one position of generic type T as a data object registered with the VL runtime.
 * CreateDefault builds an instance tagged with this type's definition ids, marks it immutable and
 * gives it a fresh identity, then fills Position from the adaptive default of T; Dispose has
 * nothing to release.
 */
using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;

namespace _VL_Attractor_.Math
{
    /// <summary>
    /// An attractor at a position of type T.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Tyv8gjorNaCMGFEbB0GPXx", PersistentId = "Gk8aFr5XuZ0vJp5OwT4uOz")]
    [Name("Attractor")]
    [Smell(SymbolSmell.Data)]
    public sealed class Attractor_R<T> : PatchedObject<Attractor_R<T>>, IDisposable
    {
        [Element(DocumentId = "Tyv8gjorNaCMGFEbB0GPXx", PersistentId = "Lp6wFc1ZsN9hKt4QvR2mXe")]
        public T Position;

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static Attractor_R<T> CreateDefault<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            var instance = new Attractor_R<T>(NodeContext.CurrentRoot.WithDefinitionId("Tyv8gjorNaCMGFEbB0GPXx", "Gk8aFr5XuZ0vJp5OwT4uOz").WithIsImmutable(true), PatchedObject.NewIdentity());
            AdM.CreateDefault(out instance.Position);
            return instance;
        }

        public void Dispose()
        {
        }

        /// <summary>
        /// Leaves Position at the C# default of T, not the adaptive default that CreateDefault
        /// uses.
        /// </summary>
        public Attractor_R() { }

        public Attractor_R(NodeContext context, uint identity) : base(context, identity) { }
    }
}
