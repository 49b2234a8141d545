/*
 * Exposes Stride's Vector4 constants and arithmetic operators as static nodes, each writing its
 * result to an out pin. None of them keeps state, so they can be called in any order. The binary
 * operators work component by component, and the Scale variant multiplies all four components by
 * one float.
 */
using System;

namespace _CoreLibBasics_._3D.Vector4
{
    /// <summary>
    /// Every method only forwards to a Stride constant or operator, so the results follow Stride's
    /// own Vector4 arithmetic.
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "veuOfPYYVUO1VQ3RVWcXVQ"), global::VL.Core.CompilerServices.Name("One"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void One([global::VL.Core.Import.Pin(Name = "One")] out global::Stride.Core.Mathematics.Vector4 One_Out)
        {
            // Vector4.One is (1, 1, 1, 1), the neutral value for the component-wise multiply and
            // divide below.
            One_Out = global::Stride.Core.Mathematics.Vector4.One;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "rAbIczAkfbJYLZ4qjQAPji"), global::VL.Core.CompilerServices.Name("/"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorDivide([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector4 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector4 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector4 Output_Out)
        {
            // Divides component by component, so (8, 6, 4, 2) / (2, 3, 4, 1) gives (4, 2, 1, 2). A
            // zero component in the divisor gives infinity or NaN in that component, as float
            // division does, and throws no exception.
            Output_Out = Input_In / Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "HRubHnwclZ7hssj62487Ov"), global::VL.Core.CompilerServices.Name("-"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorMinus([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector4 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector4 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector4 Output_Out)
        {
            // Subtracts per component, Input minus Input 2, so swapping the pins negates the
            // result.
            Output_Out = Input_In - Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "dGKUHkbtGYWFPOfBt60iqW"), global::VL.Core.CompilerServices.Name("*"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorMultiply([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector4 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector4 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector4 Output_Out)
        {
            // Multiplies per component rather than taking a dot product: (1, 2, 3, 4) * (2, 0, 1,
            // 0.5) gives (2, 0, 3, 2).
            Output_Out = Input_In * Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "jMLugqyN7TrcPvYselSBjH"), global::VL.Core.CompilerServices.Name("* (Scale)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorMultiply_Scale([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector4 Input_In, [global::VL.Core.Import.Pin(Name = "Scalar")] float Scalar_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector4 Output_Out)
        {
            // Scales all four components, W included: (1, 2, 3, 4) * 0.5 gives (0.5, 1, 1.5, 2).
            Output_Out = Input_In * Scalar_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "h9AaAYJXbjhbxUks6LSuRR"), global::VL.Core.CompilerServices.Name("+"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorPlus([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector4 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector4 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector4 Output_Out)
        {
            // Adds per component, and Zero is its neutral value.
            Output_Out = Input_In + Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "TI7Y5QyIisHxTeXIAKxZsf"), global::VL.Core.CompilerServices.Name("Zero"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Zero([global::VL.Core.Import.Pin(Name = "Zero")] out global::Stride.Core.Mathematics.Vector4 Zero_Out)
        {
            // Vector4.Zero is (0, 0, 0, 0).
            Zero_Out = global::Stride.Core.Mathematics.Vector4.Zero;
        }
    }
}
