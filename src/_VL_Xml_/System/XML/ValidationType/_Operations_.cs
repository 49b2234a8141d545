/*
 * Exposes comparison and bitwise combination of VL.Lib.Xml.ValidationType values as VL nodes named
 * =, !=, &, ^ and |. Each method copies its two inputs into locals and applies the matching C#
 * operator. It then writes the value to an out pin: bool for the comparisons and ValidationType
 * for the bitwise nodes. None of the methods keep state between calls, so their output depends
 * only on the two inputs.
 */
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
namespace _VL_Xml_.System.XML.ValidationType
{
	public static class _Operations_
	{
		
		/// <summary>
		/// AggressiveInlining asks the JIT to inline these one-operator bodies at their call sites.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[ShowCategory(false)]
		[Name("!=")]
		public static void NE([Pin(Name = "Input", IsState = true)] VL.Lib.Xml.ValidationType Input_In, [Pin(Name = "Input 2")] VL.Lib.Xml.ValidationType Input_2_In, [Pin(Name = "Result")] out bool Result_Out)
		{
			var _Input_ = Input_In;
			var _Input_2_ = Input_2_In;
			bool _Result_;
			
			// True when the inputs differ, false when they are equal.
			_Result_ = _Input_ != _Input_2_;
			Result_Out = _Result_;
		}
		
		/// <summary>
		/// Input and Output are marked IsState while Input 2 is not, pairing the first operand with
		/// the result; the ^ and | nodes below use the same pin layout.
		/// </summary>
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[ShowCategory(false)]
		[Name("&")]
		public static void OperatorBitwiseAnd([Pin(Name = "Input", IsState = true)] VL.Lib.Xml.ValidationType Input_In, [Pin(Name = "Input 2")] VL.Lib.Xml.ValidationType Input_2_In, [Pin(Name = "Output", IsState = true)] out VL.Lib.Xml.ValidationType Output_Out)
		{
			var _Input_ = Input_In;
			var _Input_2_ = Input_2_In;
			VL.Lib.Xml.ValidationType _Output_;
			
			_Output_ = _Input_ & _Input_2_;
			Output_Out = _Output_;
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[ShowCategory(false)]
		[Name("^")]
		public static void OperatorBitwiseExclusiveOr([Pin(Name = "Input", IsState = true)] VL.Lib.Xml.ValidationType Input_In, [Pin(Name = "Input 2")] VL.Lib.Xml.ValidationType Input_2_In, [Pin(Name = "Output", IsState = true)] out VL.Lib.Xml.ValidationType Output_Out)
		{
			var _Input_ = Input_In;
			var _Input_2_ = Input_2_In;
			VL.Lib.Xml.ValidationType _Output_;
			
			_Output_ = _Input_ ^ _Input_2_;
			Output_Out = _Output_;
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[ShowCategory(false)]
		[Name("|")]
		public static void OperatorBitwiseOr([Pin(Name = "Input", IsState = true)] VL.Lib.Xml.ValidationType Input_In, [Pin(Name = "Input 2")] VL.Lib.Xml.ValidationType Input_2_In, [Pin(Name = "Output", IsState = true)] out VL.Lib.Xml.ValidationType Output_Out)
		{
			var _Input_ = Input_In;
			var _Input_2_ = Input_2_In;
			VL.Lib.Xml.ValidationType _Output_;
			
			_Output_ = _Input_ | _Input_2_;
			Output_Out = _Output_;
		}
		
		[MethodImpl(MethodImplOptions.AggressiveInlining)]
		[ShowCategory(false)]
		[Name("=")]
		public static void OperatorEquals([Pin(Name = "Input", IsState = true)] VL.Lib.Xml.ValidationType Input_In, [Pin(Name = "Input 2")] VL.Lib.Xml.ValidationType Input_2_In, [Pin(Name = "Result")] out bool Result_Out)
		{
			var _Input_ = Input_In;
			var _Input_2_ = Input_2_In;
			bool _Result_;
			
			// The result goes to a plain Result pin, not a state pin, just as in the != node.
			_Result_ = _Input_ == _Input_2_;
			Result_Out = _Result_;
		}
	}
}
