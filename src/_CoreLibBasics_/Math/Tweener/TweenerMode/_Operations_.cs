/*
 * Provides the VL operators !=, =, &, ^ and | for TweenerMode values as static methods. Each
 * method takes two inputs and writes one out parameter. The comparisons go through the type's ==
 * operator, and the bitwise methods use the type's &, ^ and | operators. The Name attribute on
 * each method gives its operator symbol in VL, and AggressiveInlining asks the JIT to inline these
 * one-line bodies.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
using System.Numerics;

using Stride.Core.Mathematics;

namespace _CoreLibBasics_.Math.Tweener.TweenerMode
{
    /// <summary>
    /// Static holder for the TweenerMode operators.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// The result is true exactly when = gives false for the same two inputs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining), global::VL.AppServices.CompilerServices.Element(PersistentId = "L0EkHijmEoAMn9i5ij9Dmr", DocumentId = "Of1O6bGyfkeP2GcHemIYTM"), global::VL.Core.CompilerServices.Name("!="), global::VL.Core.CompilerServices.ShowCategory(false), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
    public static void NE([global::VL.Core.Import.Pin(Name="Input", IsState=true)] global::VL.Lib.Mathematics.TweenerMode Input_In, [global::VL.Core.Import.Pin(Name="Input 2")] global::VL.Lib.Mathematics.TweenerMode Input_2_In, [global::VL.Core.Import.Pin(Name="Result")] out Boolean Result_Out)
		{
			var _a_ = Input_In;
			var _x_ = Input_2_In;
			// Negates == rather than using !=, so this result and the result of OperatorEquals are
			// always opposite.
			Result_Out = !(_a_ == _x_);
		}

        /// <summary>
        /// For enum values with underlying numbers 1 and 3, the result has underlying value 1, the
        /// bits both inputs share.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining), global::VL.AppServices.CompilerServices.Element(PersistentId = "NyVWWbZuWPUOQGiaxGt4je", DocumentId = "Of1O6bGyfkeP2GcHemIYTM"), global::VL.Core.CompilerServices.Name("&"), global::VL.Core.CompilerServices.ShowCategory(false), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
    public static void OperatorBitwiseAnd([global::VL.Core.Import.Pin(Name="Input", IsState=true)] global::VL.Lib.Mathematics.TweenerMode Input_In, [global::VL.Core.Import.Pin(Name="Input 2")] global::VL.Lib.Mathematics.TweenerMode Input_2_In, [global::VL.Core.Import.Pin(Name="Output", IsState=true)] out global::VL.Lib.Mathematics.TweenerMode Output_Out)
		{
			var _a_ = Input_In;
			var _x_ = Input_2_In;
			// The output can have an underlying value that matches no named member of the type.
			Output_Out = _a_ & _x_;
		}

        /// <summary>
        /// For enum values with underlying numbers 1 and 3, the result has underlying value 2, the
        /// bits set in exactly one input. Equal inputs give 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining), global::VL.AppServices.CompilerServices.Element(PersistentId = "UbyQcW5sol6P3ppSbkCOoJ", DocumentId = "Of1O6bGyfkeP2GcHemIYTM"), global::VL.Core.CompilerServices.Name("^"), global::VL.Core.CompilerServices.ShowCategory(false), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
    public static void OperatorBitwiseExclusiveOr([global::VL.Core.Import.Pin(Name="Input", IsState=true)] global::VL.Lib.Mathematics.TweenerMode Input_In, [global::VL.Core.Import.Pin(Name="Input 2")] global::VL.Lib.Mathematics.TweenerMode Input_2_In, [global::VL.Core.Import.Pin(Name="Output", IsState=true)] out global::VL.Lib.Mathematics.TweenerMode Output_Out)
		{
			var _a_ = Input_In;
			var _x_ = Input_2_In;
			Output_Out = _a_ ^ _x_;
		}

        /// <summary>
        /// For enum values with underlying numbers 1 and 2, the result has underlying value 3.
        /// Inputs are only combined, never compared.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining), global::VL.AppServices.CompilerServices.Element(PersistentId = "HZJelUtbaNJLAe3yAlXvKq", DocumentId = "Of1O6bGyfkeP2GcHemIYTM"), global::VL.Core.CompilerServices.Name("|"), global::VL.Core.CompilerServices.ShowCategory(false), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
    public static void OperatorBitwiseOr([global::VL.Core.Import.Pin(Name="Input", IsState=true)] global::VL.Lib.Mathematics.TweenerMode Input_In, [global::VL.Core.Import.Pin(Name="Input 2")] global::VL.Lib.Mathematics.TweenerMode Input_2_In, [global::VL.Core.Import.Pin(Name="Output", IsState=true)] out global::VL.Lib.Mathematics.TweenerMode Output_Out)
		{
			var _a_ = Input_In;
			var _x_ = Input_2_In;
			Output_Out = _a_ | _x_;
		}

        /// <summary>
        /// Compares with the type's == operator; for enum values that means equal underlying
        /// numbers.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining), global::VL.AppServices.CompilerServices.Element(PersistentId = "Q0ucvBezHFUL8KIFSsH9Yt", DocumentId = "Of1O6bGyfkeP2GcHemIYTM"), global::VL.Core.CompilerServices.Name("="), global::VL.Core.CompilerServices.ShowCategory(false), global::VL.Core.Import.Smell((global::VL.Core.SymbolSmell)4)]
    public static void OperatorEquals([global::VL.Core.Import.Pin(Name="Input", IsState=true)] global::VL.Lib.Mathematics.TweenerMode Input_In, [global::VL.Core.Import.Pin(Name="Input 2")] global::VL.Lib.Mathematics.TweenerMode Input_2_In, [global::VL.Core.Import.Pin(Name="Result")] out Boolean Result_Out)
		{
			var _a_ = Input_In;
			var _x_ = Input_2_In;
			Result_Out = _a_ == _x_;
		}
	}
}
