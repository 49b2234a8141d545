/*
 * Colour constants and two colour transforms. LerpHSLA converts both inputs to hue, saturation and
 * lightness with ToHSL and interpolates those and alpha by Scalar. It then rebuilds RGB with
 * Channel; hue is a fraction of a full turn, from 0 up to 1.
 */
namespace _CoreLibBasics_.Color.RGBA
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static partial class _Operations_
    {
        /// <summary>Opaque white: every channel 1.</summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Qd8mTc3VxN6rHk1WpL4sZb"), global::VL.Core.CompilerServices.Name("One"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void One([global::VL.Core.Import.Pin(Name = "One")] out global::Stride.Core.Mathematics.Color4 One_Out)
        {
            One_Out = new global::Stride.Core.Mathematics.Color4(1f, 1f, 1f, 1f);
        }

        /// <summary>Transparent black: every channel 0.</summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Uv2kRb7GpY4nXc9TmD1qLf"), global::VL.Core.CompilerServices.Name("Zero"), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
        public static void Zero([global::VL.Core.Import.Pin(Name = "Zero")] out global::Stride.Core.Mathematics.Color4 Zero_Out)
        {
            Zero_Out = new global::Stride.Core.Mathematics.Color4(0f, 0f, 0f, 0f);
        }

        /// <summary>The colour with each of R, G and B inverted (1 - c) when Complement is set; alpha stays.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "jfmBNu16dQUiwJpG25ycG5", Name = "Complement")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static void Complement(global::Stride.Core.Mathematics.Color4 Input_In, [global::VL.Core.Import.PinAttribute(Name = "Complement")] bool Complement_In, [global::VL.Core.Import.PinAttribute(Name = "Output")] out global::Stride.Core.Mathematics.Color4 Output_Out)
        {
            // Alpha is kept and no clamping is done, so a channel above 1 comes out negative.
            Output_Out = Complement_In ? new global::Stride.Core.Mathematics.Color4(1f - Input_In.R, 1f - Input_In.G, 1f - Input_In.B, Input_In.A) : Input_In;
        }

        /// <summary>Interpolates hue, saturation, lightness and alpha linearly from Input to Input 2.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CuJsyNbBKjllal4CsLv7dG", Name = "LerpHSLA")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static void LerpHSLA(global::Stride.Core.Mathematics.Color4 Input_In, [global::VL.Core.Import.PinAttribute(Name = "Input 2")] global::Stride.Core.Mathematics.Color4 Input_2_In, [global::VL.Core.Import.PinAttribute(Name = "Scalar")] float Scalar_In, [global::VL.Core.Import.PinAttribute(Name = "Output")] out global::Stride.Core.Mathematics.Color4 Output_Out)
        {
            ToHSL(Input_In, out var h1, out var s1, out var l1);
            ToHSL(Input_2_In, out var h2, out var s2, out var l2);
            // Scalar is not clamped, so values outside 0 to 1 extrapolate. Hue is lerped as a
            // plain number, so going from 0.9 towards 0.1 passes through 0.5 rather than wrapping
            // past 0.
            var t = Scalar_In;
            var h = h1 + (h2 - h1) * t;
            var s = s1 + (s2 - s1) * t;
            var l = l1 + (l2 - l1) * t;
            // Example, red (h 0, s 1, l 0.5) to green (h 1/3) at 0.5: h 1/6, s 1, l 0.5, so q 1
            // and p 0. Channel gives R 1 at 0.5, G 1 at 1/6, and B 0 at -1/6 wrapped to 5/6, which
            // is yellow.
            var q = l < 0.5f ? l * (1f + s) : l + s - l * s;
            var p = 2f * l - q;
            Output_Out = new global::Stride.Core.Mathematics.Color4(Channel(p, q, h + 1f / 3f), Channel(p, q, h), Channel(p, q, h - 1f / 3f), Input_In.A + (Input_2_In.A - Input_In.A) * t);
        }

        static void ToHSL(global::Stride.Core.Mathematics.Color4 c, out float h, out float s, out float l)
        {
            var max = global::System.Math.Max(c.R, global::System.Math.Max(c.G, c.B));
            var min = global::System.Math.Min(c.R, global::System.Math.Min(c.G, c.B));
            var d = max - min;
            l = (max + min) / 2f;
            // Grey (max equals min) gets saturation and hue 0; for channels in 0 to 1 the d test
            // also keeps the divisor from being 0, since l can only be 0 or 1 for grey.
            s = d == 0f ? 0f : d / (1f - global::System.Math.Abs(2f * l - 1f));
            // The largest channel picks the hue branch. In the red branch, +6 and % 6 fold a
            // negative G - B into range: (1, 0, 0.5) gives (-0.5 + 6) % 6 / 6 = 11/12.
            h = d == 0f ? 0f : max == c.R ? ((c.G - c.B) / d + 6f) % 6f / 6f : max == c.G ? ((c.B - c.R) / d + 2f) / 6f : ((c.R - c.G) / d + 4f) / 6f;
        }

        static float Channel(float p, float q, float t)
        {
            // Wraps t into 0 to 1 so the ±1/3 offsets used for red and blue land inside the hue
            // circle.
            t -= (float)global::System.Math.Floor(t);
            if (t < 1f / 6f) return p + (q - p) * 6f * t;
            if (t < 0.5f) return q;
            if (t < 2f / 3f) return p + (q - p) * (2f / 3f - t) * 6f;
            return p;
        }
    }
}
