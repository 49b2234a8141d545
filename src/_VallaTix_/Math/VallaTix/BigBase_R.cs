/*
 * An immutable pair of a weight spread and an index range, filled once at creation and read back
 * through Split. BSpline_C produces the BigBase_R<float, int> form, one per sample, with a range
 * covering Degree+1 control points. SampleSurface consumes the Spread<float>, Int2 form and reads
 * only Range.From.
 */
using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using VL.Model;

namespace _VallaTix_.Math.VallaTix
{
    /// <summary>
    /// The non-zero basis weights at one parameter and the index range (first and last, both
    /// included) of the control points they apply to.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Vf5uMc1BhQ4nCb2PqT2kEf")]
    [Name("BigBase")]
    [Smell(SymbolSmell.Data)]
    public sealed class BigBase_R<T, T2> : PatchedObject<BigBase_R<T, T2>>, IDisposable
    {
        /// <summary>
        /// In BSpline's use, each weight belongs to one index in Range, in order. For example, at
        /// degree 2, From 2 and To 4 carry 3 weights.
        /// </summary>
        [Element(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Bn7wQc2XmR5tKp9LdF4hZs")]
        public Spread<T> Weights;

        /// <summary>
        /// From and To are both inclusive indices.
        /// </summary>
        [Element(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Gt3yHs6NvC1kWq8RbJ5mXe")]
        public Range<T2> Range;

        [CreateNew]
        [Element(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Ke9pDr4ZwT7nBv2GxS6cLq")]
        [return: Pin(IsState = true)]
        public static BigBase_R<T, T2> Create<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, [Pin(Name = "Weights")] Spread<T> Weights_In, [Pin(Name = "Range")] Range<T2> Range_In) where AdM : struct, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<T2>
        {
            // The context is marked immutable, and the fields are assigned only here, right after
            // construction. No shown method changes them afterwards.
            Node_Context = Node_Context.WithDefinitionId("MaDxqKNuJY7PUY24zBBmLL", "Vf5uMc1BhQ4nCb2PqT2kEf").WithIsImmutable(true);
            var instance = new BigBase_R<T, T2>(Node_Context, PatchedObject.NewIdentity());
            instance.Weights = Weights_In;
            instance.Range = Range_In;
            return instance;
        }

        [CreateDefault]
        [Element]
        [return: Pin(IsState = true)]
        public static BigBase_R<T, T2> CreateDefault<AdM>() where AdM : struct, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<T2>
        {
            var instance = new BigBase_R<T, T2>(NodeContext.CurrentRoot.WithDefinitionId("MaDxqKNuJY7PUY24zBBmLL", "Vf5uMc1BhQ4nCb2PqT2kEf").WithIsImmutable(true), PatchedObject.NewIdentity());
            instance.Weights = Spread<T>.Empty;
            // The default range comes from AdM's unit range for T2. Together with empty weights, a
            // default base contributes nothing when sampled.
            AdM.UnitRange(out instance.Range);
            return instance;
        }

        [Element(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Pz5cMf1RtY8wHn3KvB7gDs")]
        [return: Pin(IsState = true)]
        public BigBase_R<T, T2> Split([Pin(Name = "Weights")] out Spread<T> Weights_Out, [Pin(Name = "Range")] out Range<T2> Range_Out)
        {
            // Hands out the stored references and returns this unchanged, without copying.
            Weights_Out = Weights;
            Range_Out = Range;
            return this;
        }

        public void Dispose()
        {
        }

        public BigBase_R() { }

        public BigBase_R(NodeContext context, uint identity) : base(context, identity) { }
    }
}
