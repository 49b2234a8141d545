/*
 * Provides the VL operators !=, =, &, ^ and | for TweenerTransition values as static methods, in
 * the same form as the TweenerMode operators. Each method takes two inputs and writes one out
 * parameter. Equality goes through the type's == operator, and the bitwise methods combine their
 * inputs with the type's &, ^ and | operators. The Name attribute sets the operator symbol shown
 * in VL.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;

using Stride.Core.Mathematics;

namespace _CoreLibBasics_.Math.Tweener.TweenerTransition
{
    /// <summary>
    /// Static holder for the TweenerTransition operators.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// Returns true exactly when OperatorEquals would return false for the same pair.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining), global::VL.AppServices.CompilerServices.Element(PersistentId = "P9qKIb8QLuTMgUR1ktnU2f", DocumentId = "Of1O6bGyfkeP2GcHemIYTM"), global::VL.Core.CompilerServices.Name("!="), global::VL.Core.CompilerServices.ShowCategory(false), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
    public static void NE([global::VL.Core.Import.Pin(Name="Input", IsState=true)] global::VL.Lib.Mathematics.TweenerTransition Input_In, [global::VL.Core.Import.Pin(Name="Input 2")] global::VL.Lib.Mathematics.TweenerTransition Input_2_In, [global::VL.Core.Import.Pin(Name="Result")] out Boolean Result_Out)
		{
			var _a_ = Input_In;
			var _x_ = Input_2_In;
			// Negates == instead of calling !=, so the two comparison nodes can never disagree.
			Result_Out = !(_a_ == _x_);
		}

        /// <summary>
        /// For enum values with underlying numbers 6 and 3, the result has underlying value 2, the
        /// bits both inputs share.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining), global::VL.AppServices.CompilerServices.Element(PersistentId = "HBPNzBkKxB5OznAvd25CXc", DocumentId = "Of1O6bGyfkeP2GcHemIYTM"), global::VL.Core.CompilerServices.Name("&"), global::VL.Core.CompilerServices.ShowCategory(false), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
    public static void OperatorBitwiseAnd([global::VL.Core.Import.Pin(Name="Input", IsState=true)] global::VL.Lib.Mathematics.TweenerTransition Input_In, [global::VL.Core.Import.Pin(Name="Input 2")] global::VL.Lib.Mathematics.TweenerTransition Input_2_In, [global::VL.Core.Import.Pin(Name="Output", IsState=true)] out global::VL.Lib.Mathematics.TweenerTransition Output_Out)
		{
			var _a_ = Input_In;
			var _x_ = Input_2_In;
			// The result may match no named member of the type.
			Output_Out = _a_ & _x_;
		}

        /// <summary>
        /// For enum values with underlying numbers 6 and 3, the result has underlying value 5. Any
        /// value combined with itself gives 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining), global::VL.AppServices.CompilerServices.Element(PersistentId = "HtoSApNO7AZLIb8NUaJNBO", DocumentId = "Of1O6bGyfkeP2GcHemIYTM"), global::VL.Core.CompilerServices.Name("^"), global::VL.Core.CompilerServices.ShowCategory(false), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
    public static void OperatorBitwiseExclusiveOr([global::VL.Core.Import.Pin(Name="Input", IsState=true)] global::VL.Lib.Mathematics.TweenerTransition Input_In, [global::VL.Core.Import.Pin(Name="Input 2")] global::VL.Lib.Mathematics.TweenerTransition Input_2_In, [global::VL.Core.Import.Pin(Name="Output", IsState=true)] out global::VL.Lib.Mathematics.TweenerTransition Output_Out)
		{
			var _a_ = Input_In;
			var _x_ = Input_2_In;
			Output_Out = _a_ ^ _x_;
		}

        /// <summary>
        /// For enum values with underlying numbers 4 and 1, the result has underlying value 5,
        /// which may match no named member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining), global::VL.AppServices.CompilerServices.Element(PersistentId = "MBOv24gOGr9NI6oKaJNEmi", DocumentId = "Of1O6bGyfkeP2GcHemIYTM"), global::VL.Core.CompilerServices.Name("|"), global::VL.Core.CompilerServices.ShowCategory(false), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
    public static void OperatorBitwiseOr([global::VL.Core.Import.Pin(Name="Input", IsState=true)] global::VL.Lib.Mathematics.TweenerTransition Input_In, [global::VL.Core.Import.Pin(Name="Input 2")] global::VL.Lib.Mathematics.TweenerTransition Input_2_In, [global::VL.Core.Import.Pin(Name="Output", IsState=true)] out global::VL.Lib.Mathematics.TweenerTransition Output_Out)
		{
			var _a_ = Input_In;
			var _x_ = Input_2_In;
			Output_Out = _a_ | _x_;
		}

        /// <summary>
        /// For enum values, the result is true only when both underlying numbers are equal.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining), global::VL.AppServices.CompilerServices.Element(PersistentId = "ToOIG6jg1YuOFnBcbSjndb", DocumentId = "Of1O6bGyfkeP2GcHemIYTM"), global::VL.Core.CompilerServices.Name("="), global::VL.Core.CompilerServices.ShowCategory(false), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
    public static void OperatorEquals([global::VL.Core.Import.Pin(Name="Input", IsState=true)] global::VL.Lib.Mathematics.TweenerTransition Input_In, [global::VL.Core.Import.Pin(Name="Input 2")] global::VL.Lib.Mathematics.TweenerTransition Input_2_In, [global::VL.Core.Import.Pin(Name="Result")] out Boolean Result_Out)
		{
			var _a_ = Input_In;
			var _x_ = Input_2_In;
			// The result is the plain == result, with nothing derived from it.
			Result_Out = _a_ == _x_;
		}
	}
}
