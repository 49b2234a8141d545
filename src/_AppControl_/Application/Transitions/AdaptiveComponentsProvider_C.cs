/*
 * Bridges the object-typed components provider interface to the static adaptive operations of one
 * value type T. The adapter struct AdM is fixed when __CreateDefault__ stores an Operations<AdM>
 * in __operations__. From then on, each interface call unboxes its input, calls through that
 * instance and boxes the result. Until that step runs, __operations__ is null, so creation must go
 * through CreateDefault<AdM> or __CreateDefault__.
 */
using System;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.Collections;
using VL.Model;

namespace _AppControl_.Application.Transitions
{
    /// <summary>
    /// Components provider for values of type T: unboxes the value and forwards to the adaptive GetComponents,
    /// FromComponents and IsSpherical of T.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "Cw2Lz2NjFl5HhN7tGx2QrU")]
    [Name("AdaptiveComponentsProvider")]
    [Smell(SymbolSmell.Hidden)]
    public sealed class AdaptiveComponentsProvider_C<T> : PatchedObject<AdaptiveComponentsProvider_C<T>>, IComponentsProvider_I, IVLObject, IDisposable
    {
        /// <summary>
        /// Instance-level view of the four adaptive operations, so a field can hold them without
        /// the class itself carrying AdM as a type parameter.
        /// </summary>
        interface IOperations
        {
            void GetComponents(T input, out Spread<float> components);
            void FromComponents(Spread<float> components, int startingIndex, out T output, out int nextIndex);
            void IsSpherical(T input, out bool isSpherical);
            void CreateDefault(out T output);
        }

        /// <summary>
        /// Has no fields; each method calls the matching static interface member of AdM through the
        /// type parameter.
        /// </summary>
        sealed class Operations<AdM> : IOperations
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>, IAdaptiveFromComponents<T>, IAdaptiveIsSpherical<T>, IAdaptiveGetComponents<T>
        {
            public void GetComponents(T input, out Spread<float> components) => AdM.GetComponents(input, out components);
            public void FromComponents(Spread<float> components, int startingIndex, out T output, out int nextIndex) => AdM.FromComponents(components, startingIndex, out output, out nextIndex);
            public void IsSpherical(T input, out bool isSpherical) => AdM.IsSpherical(input, out isSpherical);
            public void CreateDefault(out T output) => AdM.CreateDefault(out output);
        }

        IOperations __operations__;

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static AdaptiveComponentsProvider_C<T> CreateDefault<AdM>()
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>, IAdaptiveFromComponents<T>, IAdaptiveIsSpherical<T>, IAdaptiveGetComponents<T>
        {
            // The constructor leaves __operations__ unset, and __CreateDefault__ fills it before
            // the provider is returned.
            return new AdaptiveComponentsProvider_C<T>(NodeContext.CurrentRoot.WithDefinitionId("NdfSuUoimRdNn7HA9H1DF5", "Cw2Lz2NjFl5HhN7tGx2QrU").WithIsImmutable(false), PatchedObject.NewIdentity()).__CreateDefault__<AdM>();
        }

        [return: Pin(IsState = true)]
        public AdaptiveComponentsProvider_C<T> __CreateDefault__<AdM>()
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>, IAdaptiveFromComponents<T>, IAdaptiveIsSpherical<T>, IAdaptiveGetComponents<T>
        {
            __operations__ = new Operations<AdM>();
            return this;
        }

        IComponentsProvider_I IComponentsProvider_I.GetComponents(object Input_Object_In, out Spread<float> Components_Out)
        {
            // Input not of type T, null included, is replaced by default(T). A mismatched value
            // therefore yields the components of T's default value and does not throw here.
            __operations__.GetComponents(Input_Object_In is T t ? t : default, out Components_Out);
            return this;
        }

        IComponentsProvider_I IComponentsProvider_I.FromComponents(Spread<float> Components_In, int Starting_Index_In, out object Output_Object_Out, out int Next_Index_Out)
        {
            __operations__.FromComponents(Components_In, Starting_Index_In, out var output, out Next_Index_Out);
            // The result is boxed as object; Next Index passes through exactly as the adapter gave
            // it.
            Output_Object_Out = output;
            return this;
        }

        IComponentsProvider_I IComponentsProvider_I.IsSpherical(out bool Is_Spherical_Out)
        {
            // IsSpherical has no input pin, so it asks about T's default value; the answer holds
            // for the type, not for any particular value.
            __operations__.CreateDefault(out var value);
            __operations__.IsSpherical(value, out Is_Spherical_Out);
            return this;
        }

        public void Dispose()
        {
        }

        public AdaptiveComponentsProvider_C()
        {
        }

        public AdaptiveComponentsProvider_C(NodeContext context, uint identity) : base(context, identity)
        {
        }
    }
}
