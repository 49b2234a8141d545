using System;

namespace _CoreLibBasics_._3D
{
    public static class _Operations_
    {
        /// <summary>
        /// The direction from Reference to Input as two angles in radians (Angle around the y axis,
        /// measured from +z toward +x; Tendency up from the xz plane) and its length.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Wq4Hn8ZtPe3LkRv7Dc2Xm5"), global::VL.Core.CompilerServices.Name("Slope"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Slope([global::VL.Core.Import.Pin(Name = "Reference")] global::Stride.Core.Mathematics.Vector3 Reference_In, [global::VL.Core.Import.Pin(Name = "Input")] global::Stride.Core.Mathematics.Vector3 Input_In, [global::VL.Core.Import.Pin(Name = "Angle")] out float Angle_Out, [global::VL.Core.Import.Pin(Name = "Tendency")] out float Tendency_Out, [global::VL.Core.Import.Pin(Name = "Magnitude")] out float Magnitude_Out)
        {
            var d = Input_In - Reference_In;
            Angle_Out = MathF.Atan2(d.X, d.Z);
            Tendency_Out = MathF.Atan2(d.Y, MathF.Sqrt(d.X * d.X + d.Z * d.Z));
            Magnitude_Out = d.Length();
        }

        /// <summary>The point at Radius in the direction given by Angle and Tendency (as Slope gives them).</summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Jb6Ts2MxGc9YpKw4Qn7Lf3"), global::VL.Core.CompilerServices.Name("FromSpherical"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void FromSpherical([global::VL.Core.Import.Pin(Name = "Angle")] float Angle_In, [global::VL.Core.Import.Pin(Name = "Tendency")] float Tendency_In, [global::VL.Core.Import.Pin(Name = "Radius")] float Radius_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::Stride.Core.Mathematics.Vector3 Output_Out)
        {
            var horizontal = Radius_In * MathF.Cos(Tendency_In);
            Output_Out = new global::Stride.Core.Mathematics.Vector3(horizontal * MathF.Sin(Angle_In), Radius_In * MathF.Sin(Tendency_In), horizontal * MathF.Cos(Angle_In));
        }
    }
}
