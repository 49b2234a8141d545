/*
 * Provides two-component float vector math as static nodes that keep no state. Every method except
 * CreateDefault reports its result through out parameters; CreateDefault returns its value
 * directly. Arithmetic, comparison and Clamp use the vector type's own operators and helpers. Abs,
 * Floor, Round and ZMOD work on each axis separately with MathF, and the Join, Split, X and Y
 * methods only move components in or out. The only call between methods is AvoidNaN using IsNaN,
 * and nothing traps float edge cases, so a zero divisor's infinity or NaN flows on unless AvoidNaN
 * replaces it.
 */
using System;

namespace _CoreLibBasics_._2D.Vector2
{
    public static class _Operations_
    {
        /// <summary>
        /// MathF.Abs is applied to each axis separately, so (-3, 2) becomes (3, 2). A NaN component
        /// stays NaN, and -0 comes out as +0.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "AoJbgZQBaVGTa0BIQEFnNr"), global::VL.Core.CompilerServices.Name("ABS"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Abs([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            Output_Out = new global::Stride.Core.Mathematics.Vector2(global::System.MathF.Abs(Input_In.X), global::System.MathF.Abs(Input_In.Y));
        }

        // Any NaN component replaces the whole vector by Default.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "EnUlLkjhyqKXubOBY65AqZ"), global::VL.Core.CompilerServices.Name("AvoidNaN"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void AvoidNaN([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Default")] global::Stride.Core.Mathematics.Vector2 Default_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // The NaN test is delegated to IsNaN in this class, so both nodes use the same rule.
            // Infinity is not NaN, so an input such as (infinity, 1) passes through instead of
            // being replaced.
            IsNaN(Input_In, out bool isNaN);
            // Default is returned as given and is never tested itself, so a NaN Default still
            // reaches Output.
            Output_Out = isNaN ? Default_In : Input_In;
        }

        // Per component, between From and To of the range.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "pwSfSbdE0ynjfuZSgBYx8V"), global::VL.Core.CompilerServices.Name("Clamp (Range)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Clamp_Range([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Range")] global::VL.Lib.Mathematics.Range<global::Stride.Core.Mathematics.Vector2> Range_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // From is passed as the lower bound and To as the upper bound. For example, Input (5,
            // -2) with From (0, 0) and To (1, 1) gives (1, 0), because X is lowered to the upper
            // bound and Y is raised to the lower bound.
            Output_Out = global::Stride.Core.Mathematics.Vector2.Clamp(Input_In, Range_In.From, Range_In.To);
        }

        /// <summary>
        /// This returns a value instead of filling an out parameter, unlike the other methods in
        /// this class. It gives the same (0, 0) that the Zero node produces.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "4jRHFWJE00oHFnDtQd84fP"), global::VL.Core.CompilerServices.Name("CreateDefault"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static global::Stride.Core.Mathematics.Vector2 CreateDefault()
        {
            return global::Stride.Core.Mathematics.Vector2.Zero;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "PmhOeyePvt2k16WT3m3GFQ"), global::VL.Core.CompilerServices.Name("Floor (Float)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Floor_Float([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // MathF.Floor rounds toward negative infinity, so (1.7, -1.2) becomes (1, -2).
            // Truncation would give (1, -1) instead.
            Output_Out = new global::Stride.Core.Mathematics.Vector2(global::System.MathF.Floor(Input_In.X), global::System.MathF.Floor(Input_In.Y));
        }

        // True when any component is NaN.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "LeSN8O6j65rMsg0sEkTyD2"), global::VL.Core.CompilerServices.Name("IsNaN"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void IsNaN([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // The || stops at the first NaN, so Y is only read when X is a number. Infinities
            // count as numbers, so an input of (infinity, infinity) gives false.
            Result_Out = float.IsNaN(Input_In.X) || float.IsNaN(Input_In.Y);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "kQAfUlb07mALS9ZRuSZ2Fp"), global::VL.Core.CompilerServices.Name("!="), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void NE([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector2 Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // The vector type's own != operator decides the result; the components are not
            // compared one by one in this method.
            Result_Out = Input_In != Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "QtYXm0WVrWsSsoEeeQ78XA"), global::VL.Core.CompilerServices.Name("One"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void One([global::VL.Core.Import.Pin(Name = "One")] out global::Stride.Core.Mathematics.Vector2 One_Out)
        {
            // (1, 1) is the neutral value for the component-wise * node, since (1, 1) * v returns
            // v unchanged.
            One_Out = global::Stride.Core.Mathematics.Vector2.One;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "bvVBi26Y0kEnVlgyyrUARY"), global::VL.Core.CompilerServices.Name("/"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorDivide([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector2 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // The division is done per component, so (6, 8) / (2, 4) = (3, 2). Float division does
            // not throw, so a zero divisor component gives a signed infinity, or NaN for 0 / 0.
            Output_Out = Input_In / Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "gdmC6kel5daNndwsVpHBl5"), global::VL.Core.CompilerServices.Name("/ (Scale)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorDivide_Scale([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Scalar")] float Scalar_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // Both components are divided by Scalar. With Scalar 0, nonzero components become
            // signed infinities and zero components become NaN, e.g. (3, 0) / 0 gives (infinity,
            // NaN).
            Output_Out = Input_In / Scalar_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "RWLj2TEBeTO8T5eI0OYUgu"), global::VL.Core.CompilerServices.Name("-"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorMinus([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector2 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // Input 2 is subtracted from Input axis by axis, so the order matters: (5, 1) - (2, 3)
            // = (3, -2).
            Output_Out = Input_In - Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Cpa5nEWyrz00Gwd0i4wcnW"), global::VL.Core.CompilerServices.Name("- (Negate)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorMinus_Negate([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // The sign of both components is flipped. A zero component becomes -0, which still
            // compares equal to 0.
            Output_Out = -Input_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Mqp1h6h9z5sWKihVwEFPRg"), global::VL.Core.CompilerServices.Name("*"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorMultiply([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector2 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // Multiplication is per component and not a dot product, so (2, 3) * (4, 5) = (8, 15)
            // and the result stays a vector.
            Output_Out = Input_In * Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "hneuHFVzloQzyh7aSmAGo1"), global::VL.Core.CompilerServices.Name("* (Scale)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorMultiply_Scale([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Scalar")] float Scalar_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // Both components are scaled by Scalar, e.g. (2, -3) * 0.5 = (1, -1.5). A negative
            // Scalar also reverses the direction.
            Output_Out = Input_In * Scalar_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "GguKzRp6PJBvQV6PkTO7Dg"), global::VL.Core.CompilerServices.Name("+"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorPlus([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector2 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // This is a per-axis sum. Swapping the two inputs does not change the result.
            Output_Out = Input_In + Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "5UkzUlDvm9QbCYcfFKWmHy"), global::VL.Core.CompilerServices.Name("Round (Float)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Round_Float([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // MathF.Round without a mode sends halves to the nearest even integer. So (2.5, 3.5)
            // becomes (2, 4), and -0.5 becomes -0.
            Output_Out = new global::Stride.Core.Mathematics.Vector2(global::System.MathF.Round(Input_In.X), global::System.MathF.Round(Input_In.Y));
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "6Bf294YcL9R8d8Id8vg1vK"), global::VL.Core.CompilerServices.Name("Vector (Join)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Vector_Join([global::VL.Core.Import.Pin(Name = "X")] float X_In, [global::VL.Core.Import.Pin(Name = "Y")] float Y_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // X and Y are stored as given, with no check for NaN or infinity. Vector (Split)
            // returns them unchanged.
            Output_Out = new global::Stride.Core.Mathematics.Vector2(X_In, Y_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "cEMVgqtxFhHcGvbBb3Oe5f"), global::VL.Core.CompilerServices.Name("Vector (Split)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Vector_Split([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "X")] out float X_Out, [global::VL.Core.Import.Pin(Name = "Y")] out float Y_Out)
        {
            X_Out = Input_In.X;
            Y_Out = Input_In.Y;
        }

        /// <summary>
        /// This reads a single axis and gives the same value as the X output of Vector (Split); Y
        /// below does the same for the second axis.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Xk4Rv8NqTb2LmW6cYs1HdP"), global::VL.Core.CompilerServices.Name("X"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void X([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "X")] out float X_Out)
        {
            X_Out = Input_In.X;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Yq7Tc3WmZn5KbR9vLx2GsF"), global::VL.Core.CompilerServices.Name("Y"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Y([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Y")] out float Y_Out)
        {
            Y_Out = Input_In.Y;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "YZQeudAsXXpyk2le6RkQeP"), global::VL.Core.CompilerServices.Name("ZMOD"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void ZMOD([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector2 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector2 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector2 Output_Out)
        {
            // This is a floored modulo on each axis, x - y * floor(x / y), so the result follows
            // the divisor's sign, unlike C# %. For x = -1 and y = 3, floor(-0.333) is -1, so -1 -
            // 3 * -1 = 2, where -1 % 3 would give -1. A zero divisor makes x / y infinite or NaN,
            // and 0 * infinity is NaN, so that axis comes out NaN.
            Output_Out = new global::Stride.Core.Mathematics.Vector2(Input_In.X - Input_2_In.X * global::System.MathF.Floor(Input_In.X / Input_2_In.X), Input_In.Y - Input_2_In.Y * global::System.MathF.Floor(Input_In.Y / Input_2_In.Y));
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "uovSzUSujQifB6WwzT5hEU"), global::VL.Core.CompilerServices.Name("Zero"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Zero([global::VL.Core.Import.Pin(Name = "Zero")] out global::Stride.Core.Mathematics.Vector2 Zero_Out)
        {
            // (0, 0) is the neutral value for + and is the same value CreateDefault returns.
            Zero_Out = global::Stride.Core.Mathematics.Vector2.Zero;
        }
    }
}
