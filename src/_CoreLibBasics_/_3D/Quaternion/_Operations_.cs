/*
 * Converts rotation quaternions to and from their four float components, and blends two of them by
 * spherical interpolation. The three methods are independent and keep no state. Components move in
 * X, Y, Z, W order, with W as the scalar part.
 */
namespace _CoreLibBasics_._3D.Quaternion
{
    public static class _Operations_
    {
        /// <summary>
        /// The components are read exactly as stored, with no normalizing first, so a non-unit
        /// input splits into non-unit values.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Zp8Lc4RuW0eJxY6NqTd2Bm"), global::VL.Core.CompilerServices.Name("Quaternion (Split)")]
        public static void Quaternion_Split([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Quaternion Input_In, [global::VL.Core.Import.Pin(Name = "X")] out float X_Out, [global::VL.Core.Import.Pin(Name = "Y")] out float Y_Out, [global::VL.Core.Import.Pin(Name = "Z")] out float Z_Out, [global::VL.Core.Import.Pin(Name = "W")] out float W_Out)
        {
            X_Out = Input_In.X;
            Y_Out = Input_In.Y;
            Z_Out = Input_In.Z;
            W_Out = Input_In.W;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Hv5sKq1TnB7yXc3RmW9eJd"), global::VL.Core.CompilerServices.Name("Quaternion (Join)")]
        public static void Quaternion_Join([global::VL.Core.Import.Pin(Name = "X")] float X_In, [global::VL.Core.Import.Pin(Name = "Y")] float Y_In, [global::VL.Core.Import.Pin(Name = "Z")] float Z_In, [global::VL.Core.Import.Pin(Name = "W")] float W_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Quaternion Output_Out)
        {
            // The quaternion is built from the raw values without normalizing, so (0, 0, 0, 2)
            // keeps length 2. The identity rotation is (0, 0, 0, 1).
            Output_Out = new global::Stride.Core.Mathematics.Quaternion(X_In, Y_In, Z_In, W_In);
        }

        /// <summary>Spherical interpolation from Input to Input 2.</summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Rk2Wf6NbYq0LhTz8Dc4Vxs"), global::VL.Core.CompilerServices.Name("Slerp")]
        public static void Slerp([global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Quaternion Input_In, [global::VL.Core.Import.Pin(Name = "Input 2")] global::Stride.Core.Mathematics.Quaternion Input_2_In, [global::VL.Core.Import.Pin(Name = "Scalar")] float Scalar_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Quaternion Output_Out)
        {
            // Scalar 0 yields Input and Scalar 1 yields Input 2. Scalar 0.5 gives the rotation
            // halfway along the arc between them.
            Output_Out = global::Stride.Core.Mathematics.Quaternion.Slerp(Input_In, Input_2_In, Scalar_In);
        }
    }
}
