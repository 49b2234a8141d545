namespace _CoreLibBasics_.Color.RGBA
{
    public static class _Operations_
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
    }
}
