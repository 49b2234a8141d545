/*
 * Generic math nodes built only from the operations AdM supplies for T: absolute value, NaN
 * checks, one half, inequality, a cyclic angle difference and zero. Each node composes just the
 * operations its constraint lists, and AvoidNaN builds on IsNaN in the same class. All are static
 * and keep no state.
 */
using System;

namespace _CoreLibBasics_.Math.Generic
{
    /// <summary>
    /// Generic math nodes. Each one reaches the per-type steps it needs through AdM, the adaptive
    /// struct of the calling document, and never through the member it implements itself: the
    /// structs forward their own Abs, IsNaN, NE, Half ... here.
    /// </summary>
    public static class _Operations_
    {
        // Negative inputs are subtracted from the type's default (zero), so only Less, Minus and
        // CreateDefault are needed.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "jV0a5KwV71iRyoWLKyk3BD"), global::VL.Core.CompilerServices.Name("ABS"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Abs<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveOperatorLess<T>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // With T = float and input -3: zero is 0, Less is true, so 0 - (-3) gives 3; an input
            // of 3 passes through.
            AdM.CreateDefault(out T zero);
            AdM.OperatorLess(Input_In, zero, out bool negative);
            if (negative)
                AdM.OperatorMinus(zero, Input_In, out Output_Out);
            else
                Output_Out = Input_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "PpcgzWXxSYJ1uJyP6NPPEj"), global::VL.Core.CompilerServices.Name("AvoidNaN"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void AvoidNaN<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Default")] T Default_In, [global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveNE<T>
        {
            // The check relies on NE alone, so AvoidNaN needs no other operation from AdM.
            IsNaN<T, AdM>(Input_In, out bool isNaN);
            Output_Out = isNaN ? Default_In : Input_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "sta60UJHtLGY1yFb5o9Qgz"), global::VL.Core.CompilerServices.Name("Half"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Half<T, AdM>([global::VL.Core.Import.Pin(Name = "Half")] out T Half_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveOne<T>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<T>
        {
            AdM.One(out T one);
            // Scaling by 0.5f keeps the node generic: for float, 1 becomes 0.5.
            AdM.OperatorMultiply_Scale(one, 0.5f, out Half_Out);
        }

        // NaN is the only value that is not equal to itself.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "PVRtArKvaZI1zaR31fmHi0"), global::VL.Core.CompilerServices.Name("IsNaN"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void IsNaN<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveNE<T>
        {
            // Comparing the input with itself needs no NaN constant for T.
            AdM.NE(Input_In, Input_In, out Result_Out);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "71GEe43jjV5R1RXm1ENTQM"), global::VL.Core.CompilerServices.Name("!="), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void NE<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] T Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveOperatorEquals<T>
        {
            // Only OperatorEquals is required; the result is its negation.
            AdM.OperatorEquals(Input_In, Input_2_In, out bool equal);
            Result_Out = !equal;
        }

        // The difference of two angles (radians), wrapped into [-PI, PI): a - b - 2PI * floor((a - b + PI) / 2PI).
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "IdAprbQxwpCqaU1hsUbU0e"), global::VL.Core.CompilerServices.Name("SubtractCyclic"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void SubtractCyclic<T, AdM>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] T Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out T Result_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveTwoPI<T>, _CoreLibBasics_.Math.IAdaptiveFloor_Float<T>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide<T>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<T>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<T>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>
        {
            AdM.TwoPI(out T twoPI);
            // PI is derived from TwoPI, so AdM needs no separate PI.
            AdM.OperatorMultiply_Scale(twoPI, 0.5f, out T pi);
            // Example with a = 3, b = -3: difference 6, shifted 9.1416, cycles 1.455, whole cycles
            // 1, offset 6.2832, result -0.2832, the short way round.
            AdM.OperatorMinus(Input_In, Input_2_In, out T difference);
            AdM.OperatorPlus(difference, pi, out T shifted);
            AdM.OperatorDivide(shifted, twoPI, out T cycles);
            // Floor rather than truncation keeps negative differences right: a - b = -4 shifts to
            // -0.858, divides to -0.137 and floors to -1, so 2PI is added back to give 2.2832;
            // truncation would leave -4, outside the range.
            AdM.Floor_Float(cycles, out T wholeCycles);
            AdM.OperatorMultiply(wholeCycles, twoPI, out T offset);
            AdM.OperatorMinus(difference, offset, out Result_Out);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "94TFVSwTZACgLmRstDeWFD"), global::VL.Core.CompilerServices.Name("Zero (Component)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Zero_Component<T, AdM>([global::VL.Core.Import.Pin(Name = "Zero")] out T Zero_Out)
            where AdM : struct, _CoreLibBasics_.Math.IAdaptiveZero<T>
        {
            AdM.Zero(out Zero_Out);
        }
    }
}
