/*
 * Declares three Math nodes, Hermite, CatmullRom and Random, as generic interfaces that each type
 * T implements to take part in them. Each writes its result to an out parameter named Output
 * rather than returning it.
 */
using System;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _CoreLibBasics_.Math
{
    [AdaptiveInterface]
    public interface IAdaptiveHermite<T, T2>
    {
        /// <summary>
        /// Interpolates from Value_1 to Value_2 using a tangent for each end; Amount_In has its own
        /// type T2, so the blend factor need not match the value type.
        /// </summary>
        [Name("Hermite")]
        [Category("Math")]
        [Smell((SymbolSmell)516)]
        public void Hermite(T Value_1_In, T Tangent_1_In, T Value_2_In, T Tangent_2_In, T2 Amount_In, [Pin("Output", default(PinVisibility), false, default(PinGroupKind), 0)] out T Output_Out);
    }

    [AdaptiveInterface]
    public interface IAdaptiveCatmullRom<T, T2>
    {
        /// <summary>
        /// Interpolates from four consecutive values, with Amount_In again typed separately as T2.
        /// </summary>
        [Name("CatmullRom")]
        [Category("Math")]
        [Smell((SymbolSmell)516)]
        public void CatmullRom(T Value_1_In, T Value_2_In, T Value_3_In, T Value_4_In, T2 Amount_In, [Pin("Output", default(PinVisibility), false, default(PinGroupKind), 0)] out T Output_Out);
    }

    [AdaptiveInterface]
    public interface IAdaptiveRandom<T>
    {
        /// <summary>
        /// Produces a value between From_In and To_In.
        /// </summary>
        [Name("Random")]
        [Category("Math")]
        [Smell((SymbolSmell)512)]
        public void Random(T From_In, T To_In, [Pin("Output", default(PinVisibility), false, default(PinGroupKind), 0)] out T Output_Out);
    }
}
