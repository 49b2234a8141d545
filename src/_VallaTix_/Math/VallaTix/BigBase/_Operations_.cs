/*
 * Evaluates one point of a tensor-product surface from a two-dimensional BigBase. Weights hold one
 * row of float weights per y offset, and Range.From gives the first control-point column (X) and
 * row (Y). Arithmetic goes through the AdM adaptive implementation, so T can be any type with a
 * default, addition and scaling by a float.
 */
using Stride.Core.Mathematics;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.Collections;

namespace _VallaTix_.Math.VallaTix.BigBase
{
    public static class _Operations_
    {
        /// <summary>
        /// The surface point of one grid cell: Σ_j Σ_i Weights[j][i] · Control Points[MinY + j][MinX + i]
        /// (control points laid out [y][x], indices taken cyclically like slices).
        /// </summary>
        [Element(DocumentId = "MaDxqKNuJY7PUY24zBBmLL", PersistentId = "Rw2nXk7CtF4bLm9QsH6vJd")]
        [Name("SampleSurface")]
        public static void SampleSurface<T, AdM>([Pin(Name = "Base")] BigBase_R<Spread<float>, Int2> Base_In, [Pin(Name = "Control Points")] Spread<Spread<T>> Control_Points_In, [Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<T>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>
        {
            // The sum starts at T's default, so a base with no weights returns that default.
            AdM.CreateDefault(out var sum);
            // Only Range.From is read. The sizes of the weight rows decide how many points are
            // visited.
            Base_In.Split(out var weights, out var range);
            for (int j = 0; j < weights.Count; j++)
            {
                // A row index outside the grid wraps like a slice index. An empty grid falls back
                // to the empty row.
                _VL_Collections_.Collections.Spread._Operations_.GetSlice(Control_Points_In, Spread<T>.Empty, range.From.Y + j, out var row);
                var rowWeights = weights[j];
                for (int i = 0; i < rowWeights.Count; i++)
                {
                    // Column indices wrap within the row as well. Each point is scaled by its
                    // weight and added into the running sum.
                    _VL_Collections_.Collections.Spread._Operations_.GetSlice(row, sum, range.From.X + i, out var point);
                    AdM.OperatorMultiply_Scale(point, rowWeights[i], out var weighted);
                    AdM.OperatorPlus(sum, weighted, out sum);
                }
            }
            Output_Out = sum;
        }
    }
}
