/*
 * Exposes seven 2D shape tests as static methods: containment and intersection checks among
 * circles, rectangles and points. Each method copies its two inputs into locals and calls the
 * matching Collision2D routine by reference. It then hands the boolean back through an out
 * parameter. The methods share no state and need no call order, and each is marked for aggressive
 * inlining. The attributes tie each method to an element of a VL document and give its pins the
 * names shown there, such as "Circle 1" or "Result".
 */
namespace _CoreLibBasics_._2D.Collision
{
    /// <summary>
    /// Holds only static wrappers and declares no fields, so calls made from different places
    /// cannot affect one another through this class.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// Tests whether one circle contains the other. The two circles reach Collision2D in pin
        /// order, so which circle plays which role follows that routine's own parameter order.
        /// Swapping the pins when rewiring may change the meaning.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MapvoX6AbjfLwxYiNlwfQi")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void CircleContainsCircle([global::VL.Core.Import.PinAttribute(Name = "Circle 1")] global::VL.Lib.Mathematics.Circle Circle_1_In, [global::VL.Core.Import.PinAttribute(Name = "Circle 2")] global::VL.Lib.Mathematics.Circle Circle_2_In, [global::VL.Core.Import.PinAttribute(Name = "Result")] out bool Result_Out)
        {
            // Collision2D takes both shapes by ref, so the inputs are first copied into locals and
            // the references point at these copies. Every method below repeats this pattern.
            var __x = Circle_1_In;
            var __y = Circle_2_In;
            // For the circle-first tests the library returns the bool directly, so the result is
            // taken from the call's return value.
            var __result = global::VL.Lib.Mathematics.Collision2D.CircleContainsCircle(ref __x, ref __y);
            Result_Out = __result;
        }
        
        /// <summary>
        /// Checks a Stride Vector2 point against a circle, passing the circle first and the point
        /// second, matching the order used in the call below.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UR2HF0Tq1qrOq6knYSilfp")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void CircleContainsPoint([global::VL.Core.Import.PinAttribute(Name = "Circle")] global::VL.Lib.Mathematics.Circle Circle_In, [global::VL.Core.Import.PinAttribute(Name = "Point")] Stride.Core.Mathematics.Vector2 Point_In, [global::VL.Core.Import.PinAttribute(Name = "Result")] out bool Result_Out)
        {
            var __x = Circle_In;
            var __y = Point_In;
            var __result = global::VL.Lib.Mathematics.Collision2D.CircleContainsPoint(ref __x, ref __y);
            Result_Out = __result;
        }
        
        /// <summary>
        /// Reports whether two circles intersect. The library's answer is forwarded unchanged, with
        /// no extra tolerance or special case added here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Gd5rNO3Hrq6LpSU8xjX6Ni")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void CircleIntersectsCircle([global::VL.Core.Import.PinAttribute(Name = "Circle 1")] global::VL.Lib.Mathematics.Circle Circle_1_In, [global::VL.Core.Import.PinAttribute(Name = "Circle 2")] global::VL.Lib.Mathematics.Circle Circle_2_In, [global::VL.Core.Import.PinAttribute(Name = "Result")] out bool Result_Out)
        {
            var __x = Circle_1_In;
            var __y = Circle_2_In;
            var __result = global::VL.Lib.Mathematics.Collision2D.CircleIntersectsCircle(ref __x, ref __y);
            Result_Out = __result;
        }
        
        /// <summary>
        /// Mixed-shape test of a circle against a Stride RectangleF. It uses the same copy-then-ref
        /// pattern and takes the result from the return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "FdBI2bUZT3TMrjhShsIEej")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void CircleIntersectsRect([global::VL.Core.Import.PinAttribute(Name = "Circle")] global::VL.Lib.Mathematics.Circle Circle_In, [global::VL.Core.Import.PinAttribute(Name = "Rect")] Stride.Core.Mathematics.RectangleF Rect_In, [global::VL.Core.Import.PinAttribute(Name = "Result")] out bool Result_Out)
        {
            var __x = Circle_In;
            var __y = Rect_In;
            var __result = global::VL.Lib.Mathematics.Collision2D.CircleIntersectsRect(ref __x, ref __y);
            Result_Out = __result;
        }
        
        /// <summary>
        /// The rectangle-first routines from here on are void calls that deliver their result
        /// through an out argument. Each wrapper therefore declares that variable inline and then
        /// copies it to Result_Out.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "TeIMUjzJslYPKFNGYSmpEE")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void RectContainsPoint([global::VL.Core.Import.PinAttribute(Name = "Rectangle")] Stride.Core.Mathematics.RectangleF Rectangle_In, [global::VL.Core.Import.PinAttribute(Name = "Point")] Stride.Core.Mathematics.Vector2 Point_In, [global::VL.Core.Import.PinAttribute(Name = "Result")] out bool Result_Out)
        {
            var __x = Rectangle_In;
            var __y = Point_In;
            // C# requires the callee to assign an out parameter before returning, so __result is
            // definitely assigned here and reading it on the next line is always valid.
            global::VL.Lib.Mathematics.Collision2D.RectContainsPoint(ref __x, ref __y, out var __result);
            Result_Out = __result;
        }
        
        /// <summary>
        /// Tests rectangle containment. As with the circles, which rectangle is treated as the
        /// container follows the order passed to Collision2D.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "IT3sSPgiPKKQIk9h4k31ur")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void RectContainsRect([global::VL.Core.Import.PinAttribute(Name = "Rectangle 1")] Stride.Core.Mathematics.RectangleF Rectangle_1_In, [global::VL.Core.Import.PinAttribute(Name = "Rectangle 2")] Stride.Core.Mathematics.RectangleF Rectangle_2_In, [global::VL.Core.Import.PinAttribute(Name = "Result")] out bool Result_Out)
        {
            var __x = Rectangle_1_In;
            var __y = Rectangle_2_In;
            // Same void-with-out call shape as RectContainsPoint. Only the second argument's type
            // differs, a RectangleF instead of a Vector2.
            global::VL.Lib.Mathematics.Collision2D.RectContainsRect(ref __x, ref __y, out var __result);
            Result_Out = __result;
        }
        
        /// <summary>
        /// Reports whether two rectangles overlap, using the out-argument form like the other
        /// rectangle-first wrappers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "A6UnuOVoIklOg9pqSCnDpv")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        public static void RectIntersectsRect([global::VL.Core.Import.PinAttribute(Name = "Rectangle 1")] Stride.Core.Mathematics.RectangleF Rectangle_1_In, [global::VL.Core.Import.PinAttribute(Name = "Rectangle 2")] Stride.Core.Mathematics.RectangleF Rectangle_2_In, [global::VL.Core.Import.PinAttribute(Name = "Result")] out bool Result_Out)
        {
            var __x = Rectangle_1_In;
            var __y = Rectangle_2_In;
            // Both rectangles are passed as ref to the local copies, and the verdict arrives in
            // __result before being forwarded to the Result pin.
            global::VL.Lib.Mathematics.Collision2D.RectIntersectsRect(ref __x, ref __y, out var __result);
            Result_Out = __result;
        }
    }
}
