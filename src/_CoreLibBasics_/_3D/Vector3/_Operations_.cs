/*
 * Provides three-component float vector math as static nodes that keep no state. Every method
 * except CreateDefault reports its result through out parameters; CreateDefault returns its value
 * directly. Arithmetic, comparison, Clamp, Lerp and Normalize use the vector type's own operators
 * and helpers, while Abs, Floor, Round and ZMOD work on each axis with MathF. Random draws from
 * the shared System.Random. The only call between methods is AvoidNaN using IsNaN, and nothing
 * traps zero divisors, so infinity or NaN flows on unless AvoidNaN replaces it.
 */
using System;

namespace _CoreLibBasics_._3D.Vector3
{
    public static class _Operations_
    {
        /// <summary>
        /// MathF.Abs is applied to each of the three axes, so (-1, 2, -3) becomes (1, 2, 3). NaN
        /// stays NaN, and -0 comes out as +0.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "a3DRkxJmneHfSnYNy89BxU"), global::VL.Core.CompilerServices.Name("ABS"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Abs([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            Output_Out = new global::Stride.Core.Mathematics.Vector3(global::System.MathF.Abs(Input_In.X), global::System.MathF.Abs(Input_In.Y), global::System.MathF.Abs(Input_In.Z));
        }

        // Any NaN component replaces the whole vector by Default.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "IMNnItwC8CXoSx1Q5qEmCi"), global::VL.Core.CompilerServices.Name("AvoidNaN"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void AvoidNaN([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Default")] global::Stride.Core.Mathematics.Vector3 Default_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // The check is delegated to IsNaN in this class, so all three axes are tested. A
            // single NaN, as in (1, NaN, 3), is enough to switch to Default. An infinite axis is
            // not NaN and is kept.
            IsNaN(Input_In, out bool isNaN);
            // Default is not tested itself, so a NaN Default still reaches Output.
            Output_Out = isNaN ? Default_In : Input_In;
        }

        // Per component, between From and To of the range.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "YxSBe6E2vpHbaaQ5mTpfdp"), global::VL.Core.CompilerServices.Name("Clamp (Range)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Clamp_Range([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Range")] global::VL.Lib.Mathematics.Range<global::Stride.Core.Mathematics.Vector3> Range_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // From is passed as the lower bound and To as the upper bound. For example, Input (5,
            // -2, 0.5) with From (0, 0, 0) and To (1, 1, 1) gives (1, 0, 0.5); only the axes
            // outside the bounds move.
            Output_Out = global::Stride.Core.Mathematics.Vector3.Clamp(Input_In, Range_In.From, Range_In.To);
        }

        /// <summary>
        /// This returns a value instead of filling an out parameter, unlike the other methods in
        /// this class. It gives the same (0, 0, 0) that the Zero node produces.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "K7vzS5Z49x3zObtgeaBVTf"), global::VL.Core.CompilerServices.Name("CreateDefault"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static global::Stride.Core.Mathematics.Vector3 CreateDefault()
        {
            return global::Stride.Core.Mathematics.Vector3.Zero;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "lFJBTlERpv2uPfLAHTvcDa"), global::VL.Core.CompilerServices.Name("Floor (Float)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Floor_Float([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // Each axis is rounded toward negative infinity, so (1.7, -1.2, 3) becomes (1, -2, 3).
            Output_Out = new global::Stride.Core.Mathematics.Vector3(global::System.MathF.Floor(Input_In.X), global::System.MathF.Floor(Input_In.Y), global::System.MathF.Floor(Input_In.Z));
        }

        // True when any component is NaN.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "DAFLqZFdUqG2kF4RAgHMBw"), global::VL.Core.CompilerServices.Name("IsNaN"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void IsNaN([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // The || stops at the first NaN, so later axes are only read while the earlier ones
            // are numbers. Infinities count as numbers and give false.
            Result_Out = float.IsNaN(Input_In.X) || float.IsNaN(Input_In.Y) || float.IsNaN(Input_In.Z);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "KfbvA62wdPmFfu4kqnOuik"), global::VL.Core.CompilerServices.Name("!="), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void NE([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector3 Input_2_In, [global::VL.Core.Import.Pin(Name = "Result")] out bool Result_Out)
        {
            // The vector type's own != operator decides the result; the axes are not compared one
            // by one in this method.
            Result_Out = Input_In != Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "El0vMnKb6WQvHSnFgFFdLE"), global::VL.Core.CompilerServices.Name("One"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void One([global::VL.Core.Import.Pin(Name = "One")] out global::Stride.Core.Mathematics.Vector3 One_Out)
        {
            // (1, 1, 1) is the neutral value for the component-wise * node and for / by a vector.
            One_Out = global::Stride.Core.Mathematics.Vector3.One;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "jfCbj3bIFfeXV5GBi0o6W5"), global::VL.Core.CompilerServices.Name("/"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorDivide([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector3 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // The division is done axis by axis, so (6, 8, 9) / (2, 4, 3) = (3, 2, 3). A zero
            // divisor axis gives a signed infinity, or NaN for 0 / 0, because float division does
            // not throw.
            Output_Out = Input_In / Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "N2tQaeBEXwhVOqAejvoBDs"), global::VL.Core.CompilerServices.Name("/ (Scale)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorDivide_Scale([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Scalar")] float Scalar_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // All three axes are divided by Scalar. With Scalar 0, nonzero axes turn into signed
            // infinities and zero axes into NaN, e.g. (3, 0, -1) / 0 gives (infinity, NaN,
            // -infinity).
            Output_Out = Input_In / Scalar_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "RehIFl1Ip6IV0NzVkX3Thz"), global::VL.Core.CompilerServices.Name("-"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorMinus([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector3 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // Input 2 is subtracted from Input on each axis, so the order matters: (5, 1, 0) - (2,
            // 3, 0) = (3, -2, 0).
            Output_Out = Input_In - Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "YjOFuOCAbsbkkMZ544WtzN"), global::VL.Core.CompilerServices.Name("- (Negate)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorMinus_Negate([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // All three signs are flipped. Zero axes become -0, which still compares equal to 0.
            Output_Out = -Input_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Mfg39wXstybwR1kzeQ9MTL"), global::VL.Core.CompilerServices.Name("*"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorMultiply([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector3 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // Multiplication is per axis and not a dot or cross product, so (2, 3, 4) * (5, 6, 7)
            // = (10, 18, 28).
            Output_Out = Input_In * Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "LqrbDJihrOGjWP34arJgHo"), global::VL.Core.CompilerServices.Name("* (Scale)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorMultiply_Scale([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Scalar")] float Scalar_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // Every axis is scaled by Scalar, e.g. (2, -4, 6) * 0.5 = (1, -2, 3). A negative
            // Scalar reverses the direction.
            Output_Out = Input_In * Scalar_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "cER0wfVmRrF6G2QK5xk57C"), global::VL.Core.CompilerServices.Name("+"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void OperatorPlus([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector3 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // This is a per-axis sum. Swapping the inputs does not change the result.
            Output_Out = Input_In + Input_2_In;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "wPZIMF9UrXHGCjTeAT10bl"), global::VL.Core.CompilerServices.Name("Round (Float)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Round_Float([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // MathF.Round without a mode sends halves to the nearest even integer, so (0.5, 1.5,
            // 2.5) becomes (0, 2, 2). It does not always round halves up.
            Output_Out = new global::Stride.Core.Mathematics.Vector3(global::System.MathF.Round(Input_In.X), global::System.MathF.Round(Input_In.Y), global::System.MathF.Round(Input_In.Z));
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "c1E84fxcGn4oK8kwgZ07kR"), global::VL.Core.CompilerServices.Name("Vector (Join)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Vector_Join([global::VL.Core.Import.Pin(Name = "X")] float X_In, [global::VL.Core.Import.Pin(Name = "Y")] float Y_In, [global::VL.Core.Import.Pin(Name = "Z")] float Z_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // The three floats are stored as given, with no check for NaN or infinity. Vector
            // (Split) returns them unchanged.
            Output_Out = new global::Stride.Core.Mathematics.Vector3(X_In, Y_In, Z_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "XQ6FQ3wrVfyXVKeHLvVPnR"), global::VL.Core.CompilerServices.Name("Vector (Split)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Vector_Split([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "X")] out float X_Out, [global::VL.Core.Import.Pin(Name = "Y")] out float Y_Out, [global::VL.Core.Import.Pin(Name = "Z")] out float Z_Out)
        {
            // Only the out values are set here; the input is not changed.
            X_Out = Input_In.X;
            Y_Out = Input_In.Y;
            Z_Out = Input_In.Z;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "PbB1n5BeiS76OAWvqavUXb"), global::VL.Core.CompilerServices.Name("ZMOD"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void ZMOD([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector3 Input_2_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // This is a floored modulo per axis, x - y * floor(x / y), so the result follows the
            // divisor's sign. For Input (-1, 7, 4) and Input 2 (3, 3, -3) it gives (2, 1, -2): for
            // Z, floor(4 / -3) = -2, so 4 - (-3 * -2) = -2. C# % would give (-1, 1, 1). A zero
            // divisor axis comes out NaN, because 0 * infinity is NaN.
            Output_Out = new global::Stride.Core.Mathematics.Vector3(Input_In.X - Input_2_In.X * global::System.MathF.Floor(Input_In.X / Input_2_In.X), Input_In.Y - Input_2_In.Y * global::System.MathF.Floor(Input_In.Y / Input_2_In.Y), Input_In.Z - Input_2_In.Z * global::System.MathF.Floor(Input_In.Z / Input_2_In.Z));
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "EA6OIjtp8DHry9xRTe0Pc8"), global::VL.Core.CompilerServices.Name("Zero"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Zero([global::VL.Core.Import.Pin(Name = "Zero")] out global::Stride.Core.Mathematics.Vector3 Zero_Out)
        {
            // (0, 0, 0) is the neutral value for + and is the value CreateDefault also returns.
            Zero_Out = global::Stride.Core.Mathematics.Vector3.Zero;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "2rezlQGLqYx0JefBpP77Tb"), global::VL.Core.CompilerServices.Name("Lerp"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Lerp([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Vector3 Input_2_In, [global::VL.Core.Import.Pin(Name = "Scalar")] float Scalar_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // This is a linear blend on each axis. Scalar 0 gives Input, Scalar 1 gives Input 2,
            // and Scalar 0.5 turns (0, 0, 0) and (2, 4, 6) into (1, 2, 3). Scalar is passed on
            // without clamping here.
            Output_Out = global::Stride.Core.Mathematics.Vector3.Lerp(Input_In, Input_2_In, Scalar_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "N6E2KC7voYOUzb3naw9jdg"), global::VL.Core.CompilerServices.Name("Normalize"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Normalize([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // Output keeps the direction of Input with length 1, so (3, 0, 4), which has length 5,
            // becomes (0.6, 0, 0.8). The length is worked out inside the vector type's helper, not
            // here.
            Output_Out = global::Stride.Core.Mathematics.Vector3.Normalize(Input_In);
        }

        // Each component lies between From and To, whichever order they are given in.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "qcoFrFysWmT5iT2X5LTpl7"), global::VL.Core.CompilerServices.Name("Random (FromTo)"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Random_FromTo([global::VL.Core.Import.Pin(Name = "From")] global::Stride.Core.Mathematics.Vector3 From_In, [global::VL.Core.Import.Pin(Name = "To")] global::Stride.Core.Mathematics.Vector3 To_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            // NextSingle returns a value r in [0, 1) and is drawn once per axis, so the axes vary
            // independently. Each axis is From + (To - From) * r. With From (0, 10, 5), To (10, 0,
            // 5) and r = 0.25 on every axis this gives (2.5, 7.5, 5), and when From equals To on
            // an axis that axis always returns From. Random.Shared is usable from several threads,
            // and it takes no seed, so results are not repeatable.
            Output_Out = new global::Stride.Core.Mathematics.Vector3(From_In.X + (To_In.X - From_In.X) * global::System.Random.Shared.NextSingle(), From_In.Y + (To_In.Y - From_In.Y) * global::System.Random.Shared.NextSingle(), From_In.Z + (To_In.Z - From_In.Z) * global::System.Random.Shared.NextSingle());
        }
    }
}
