/*
 * Range and selection nodes are built only from per-type primitives, which are reached as static
 * abstract calls through the struct type argument AdM, so no AdM instance is ever created. Min and
 * Max pick one input from a single comparison, and the Clamp nodes combine Less with Greater or a
 * swapped Less. Map chains subtraction, multiplication, division and addition, while Wrap and
 * Mirror reduce the offset from Minimum with ZMOD. The Range and UnitRange overloads only unpack
 * From and To, or fetch Zero and One, and then delegate to the three-bound versions, so a change
 * to a base method reaches its overloads too. No method keeps state between calls.
 */
using System;

namespace _CoreLibBasics_.Math.Ranges.Generic
{
    /// <summary>
    /// Generic range nodes. They reach the per-type steps through AdM, the adaptive struct of the
    /// calling document, and never through the member they implement themselves: the structs
    /// forward their own Min, Max, Clamp, Wrap, Mirror and UnitRange here.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// Returns Input only when Less reports true; ties and every other false result yield Input
        /// 2. For example, Min(2, 5) gives 2, and Min(5, 5) hands back the Input 2 value.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "pK71B3PWKjYuu6FMxLTKhT"), global::VL.Core.CompilerServices.Name("Min"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Min<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] T Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveOperatorLess<T>
        {
            AdM.OperatorLess(Input_In, Input_2_In, out bool less);
            Output_Out = less ? Input_In : Input_2_In;
        }

        /// <summary>
        /// Mirrors Min using Greater: Input wins only when Greater is true, otherwise Input 2 is
        /// returned. For example, Max(2, 5) finds Greater false and returns 5, and a tie also
        /// returns Input 2.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "F7b6gGurzv165IcdOrcHOC"), global::VL.Core.CompilerServices.Name("Max"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Max<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] T Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>
        {
            AdM.OperatorGreater(Input_In, Input_2_In, out bool greater);
            Output_Out = greater ? Input_In : Input_2_In;
        }

        /// <summary>
        /// Builds a Range with From set to T's Zero and To set to T's One. It is the same pair that
        /// Clamp (UnitRange) and Mirror (UnitRange) fetch on their own instead of calling this
        /// node.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "o4SCP6SczWIkTfXL0C3JpX"), global::VL.Core.CompilerServices.Name("UnitRange"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void UnitRange<T, AdM>([global::VL.Core.Import.Pin(Name = "Range")] out global::VL.Lib.Mathematics.Range<T> Range_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveZero<T>, _CoreLibBasics_.Math.IAdaptiveOne<T>
        {
            AdM.Zero(out T zero);
            AdM.One(out T one);
            Range_Out = new global::VL.Lib.Mathematics.Range<T>(zero, one);
        }

        /// <summary>
        /// Both comparisons always run, and the Minimum test takes precedence. Clamp(5, 0, 3) gives
        /// 3 and Clamp(-1, 0, 3) gives 0. With swapped bounds, Minimum 4 and Maximum 2, an Input of
        /// 3 is below 4 and returns 4, while an Input of 5 is neither below 4 nor above... it is
        /// above 2 and returns 2.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "xSk8yliTN5qSb7zUd7E6j1"), global::VL.Core.CompilerServices.Name("Clamp"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Clamp<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Minimum")] T Minimum_In, [global::VL.Core.Import.Pin(Name = "Maximum")] T Maximum_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveOperatorLess<T>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>
        {
            AdM.OperatorLess(Input_In, Minimum_In, out bool below);
            AdM.OperatorGreater(Input_In, Maximum_In, out bool above);
            Output_Out = below ? Minimum_In : above ? Maximum_In : Input_In;
        }

        /// <summary>
        /// Passes From as Minimum and To as Maximum without reordering, so a reversed Range follows
        /// Clamp's precedence, where the Minimum test is checked first.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "8Hzzxkggd0i27ZpW3b5nRH"), global::VL.Core.CompilerServices.Name("Clamp (Range)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Clamp_Range<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Range")] global::VL.Lib.Mathematics.Range<T> Range_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveOperatorLess<T>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>
        {
            Clamp<T, AdM>(Input_In, Range_In.From, Range_In.To, out Output_Out);
        }

        // Only Less is used (with swapped inputs for the upper end), so types without Greater can clamp too.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "LlqRNqF3tf5L2kDkMmmdXQ"), global::VL.Core.CompilerServices.Name("Clamp (UnitRange)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Clamp_UnitRange<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveOperatorLess<T>, _CoreLibBasics_.Math.IAdaptiveZero<T>, _CoreLibBasics_.Math.IAdaptiveOne<T>
        {
            AdM.Zero(out T zero);
            AdM.One(out T one);
            AdM.OperatorLess(Input_In, zero, out bool below);
            // Less(one, Input) stands in for Input > one. With one equal to 1, an Input of 1.5
            // returns 1, an Input of -0.2 returns zero, and an exact 1 passes through unchanged.
            AdM.OperatorLess(one, Input_In, out bool above);
            Output_Out = below ? zero : above ? one : Input_In;
        }

        // Linear map: Output Minimum + (Input - Input Minimum) * (Output Maximum - Output Minimum) / (Input Maximum - Input Minimum).
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "SpmNeJsZHIPxMy35NugVYa"), global::VL.Core.CompilerServices.Name("Map"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Map<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Input Minimum")] T Input_Minimum_In, [global::VL.Core.Import.Pin(Name = "Input Maximum")] T Input_Maximum_In, [global::VL.Core.Import.Pin(Name = "Output Minimum")] T Output_Minimum_In, [global::VL.Core.Import.Pin(Name = "Output Maximum")] T Output_Maximum_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<T>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide<T>
        {
            // Trace with Input 5, input bounds 0 and 10, and output bounds 100 and 200: offset 5,
            // inputWidth 10, outputWidth 100, scaled 500, mapped 50, Output 150. The result is not
            // clamped, so an Input of 15 gives 250. Multiplying before dividing matters when T's
            // Divide truncates as integer division does: 5*100/10 gives 50, whereas 5/10*100 would
            // give 0. Equal input bounds make inputWidth zero, and the outcome then rests on T's
            // Divide.
            AdM.OperatorMinus(Input_In, Input_Minimum_In, out T offset);
            AdM.OperatorMinus(Input_Maximum_In, Input_Minimum_In, out T inputWidth);
            AdM.OperatorMinus(Output_Maximum_In, Output_Minimum_In, out T outputWidth);
            AdM.OperatorMultiply(offset, outputWidth, out T scaled);
            AdM.OperatorDivide(scaled, inputWidth, out T mapped);
            AdM.OperatorPlus(Output_Minimum_In, mapped, out Output_Out);
        }

        // Wraps into [Minimum, Maximum): Minimum + ZMOD(Input - Minimum, Maximum - Minimum).
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "apBstr4uq3KqvcWc54IRZp"), global::VL.Core.CompilerServices.Name("Wrap"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Wrap<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Minimum")] T Minimum_In, [global::VL.Core.Import.Pin(Name = "Maximum")] T Maximum_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveZMOD<T>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>
        {
            // Trace with Input 7, Minimum 2 and Maximum 5: offset 5, width 3, ZMOD(5, 3) gives 2,
            // and Output is 4. The range's behaviour for negative offsets and for a zero width
            // comes entirely from T's ZMOD.
            AdM.OperatorMinus(Input_In, Minimum_In, out T offset);
            AdM.OperatorMinus(Maximum_In, Minimum_In, out T width);
            AdM.ZMOD(offset, width, out T wrapped);
            AdM.OperatorPlus(Minimum_In, wrapped, out Output_Out);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MKPSGemMKfy7bDyDeUTHeu"), global::VL.Core.CompilerServices.Name("Wrap (Range)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Wrap_Range<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Range")] global::VL.Lib.Mathematics.Range<T> Range_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveZMOD<T>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>
        {
            // Passes Range.From as Minimum and Range.To as Maximum unchanged, so a reversed Range
            // gives a negative width to ZMOD.
            Wrap<T, AdM>(Input_In, Range_In.From, Range_In.To, out Output_Out);
        }

        // Bounces between Minimum and Maximum: with width w, x = ZMOD(Input - Minimum, 2w) and
        // Output = Minimum + w - |x - w|. Works per component for vectors, as it needs no comparison.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "2G9g0uPTsV0Px89pgYK7SI"), global::VL.Core.CompilerServices.Name("Mirror"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Mirror<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Minimum")] T Minimum_In, [global::VL.Core.Import.Pin(Name = "Maximum")] T Maximum_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveAbs<T>, _CoreLibBasics_.Math.IAdaptiveZMOD<T>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>
        {
            // Trace with Minimum 0 and Maximum 10 for Input 13: offset 13, width 10, period 20,
            // phase 13, fromTurn 3, distance 3, mirrored 7, Output 7. For Input 4: phase 4,
            // fromTurn -6, distance 6, mirrored 4, so the Output stays 4. Because Abs is taken per
            // call on the whole T, any per-component behaviour comes from T's own Abs and ZMOD.
            AdM.OperatorMinus(Input_In, Minimum_In, out T offset);
            AdM.OperatorMinus(Maximum_In, Minimum_In, out T width);
            AdM.OperatorPlus(width, width, out T period);
            AdM.ZMOD(offset, period, out T phase);
            AdM.OperatorMinus(phase, width, out T fromTurn);
            AdM.Abs(fromTurn, out T distance);
            AdM.OperatorMinus(width, distance, out T mirrored);
            AdM.OperatorPlus(Minimum_In, mirrored, out Output_Out);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "lujUnqNn4P3xSUZQnAl7RX"), global::VL.Core.CompilerServices.Name("Mirror (Range)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Mirror_Range<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Range")] global::VL.Lib.Mathematics.Range<T> Range_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveAbs<T>, _CoreLibBasics_.Math.IAdaptiveZMOD<T>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>
        {
            // Unpacks From and To into Mirror's Minimum and Maximum without reordering.
            Mirror<T, AdM>(Input_In, Range_In.From, Range_In.To, out Output_Out);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "dy74TuiJLX6RofOPtXrLlU"), global::VL.Core.CompilerServices.Name("Mirror (UnitRange)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Mirror_UnitRange<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveAbs<T>, _CoreLibBasics_.Math.IAdaptiveZMOD<T>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Math.IAdaptiveZero<T>, _CoreLibBasics_.Math.IAdaptiveOne<T>
        {
            // Mirrors between T's Zero and One. For a float-like T, an Input of 1.25 gives a phase
            // of 1.25 in a period of 2, a distance of 0.25, and an Output of 0.75.
            AdM.Zero(out T zero);
            AdM.One(out T one);
            Mirror<T, AdM>(Input_In, zero, one, out Output_Out);
        }
    }
}
