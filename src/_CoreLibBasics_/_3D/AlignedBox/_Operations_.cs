/*
 * Builds an axis-aligned 3D box from two corner points in one step that keeps no state.
 */
namespace _CoreLibBasics_._3D.AlignedBox
{
    public static class _Operations_
    {
        /// <summary>
        /// AggressiveInlining asks the JIT to inline this small call.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Rk3TfWq8ZbN1cLd5MvYs2A")]
        [global::VL.Core.CompilerServices.NameAttribute("AlignedBox (Join)")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void AlignedBox_Join([global::VL.Core.Import.PinAttribute(Name = "Minimum")] global::Stride.Core.Mathematics.Vector3 Minimum_In, [global::VL.Core.Import.PinAttribute(Name = "Maximum")] global::Stride.Core.Mathematics.Vector3 Maximum_In, [global::VL.Core.Import.PinAttribute(Name = "Output")] out global::Stride.Core.Mathematics.BoundingBox Output_Out)
        {
            var __x = Minimum_In;
            var __y = Maximum_In;
            // The corners are passed on as given and are not sorted per axis, so a Minimum above
            // Maximum is kept as it is.
            Output_Out = new global::Stride.Core.Mathematics.BoundingBox(__x, __y);
        }
    }
}
