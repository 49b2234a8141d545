/*
 * Exposes the equality and bitwise operators of the System.Management.CimType enum as static VL
 * node methods, with one method per operator. Each method copies its two inputs into locals and
 * applies the C# operator once. It hands the value back through an out parameter rather than a
 * return value, so each output pin maps to an out argument. No method reads or writes shared
 * state, so calls can happen in any order. Every CimType value, named or not, is accepted without
 * checks.
 */
using System;
using System.Collections.Immutable;
using VL.Core;
using VL.Core.CompilerServices;

namespace _CoreLibBasics_.System.Management.CimType
{
    /// <summary>
    /// A static holder, so the operators keep no instance state between calls. The attributes on
    /// each method supply the VL name and identifiers and mark the node hidden, while the C# body
    /// alone computes the result.
    /// </summary>
    public static class _Operations_
    {
        /// <summary>
        /// Corresponds to the C# operator '!='
        /// </summary>
        /// <param name="Input">First operand</param>
        /// <param name="Input2">Second operand</param>
        /// <param name="Result">is true if both are different</param>
        /// <remarks>
        /// Optimised for performance
        /// </remarks>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(
            DocumentId = "Of1O6bGyfkeP2GcHemIYTM",
            PersistentId = "V1ff2EAKY8rPoPGPr4uAmZ")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.CompilerServices.NameAttribute("!=")]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        public static void NE(
            [global::VL.Core.Import.PinAttribute(
                Name = "Input",
                IsState = true)]
                global::System.Management.CimType Input_In,
            [global::VL.Core.Import.PinAttribute(
                Name = "Input 2")]
                global::System.Management.CimType Input_2_In,
            [global::VL.Core.Import.PinAttribute(
                Name = "Result")]
                out global::System.Boolean Result_Out)
        {
            var input = Input_In;
            var input2 = Input_2_In;
            // Enum inequality compares the underlying integer values, so two names sharing one
            // value count as equal. For any pair of inputs, NE is always the exact negation of
            // OperatorEquals.
            var result = input != input2;

            // The out parameter is assigned on the only path through the method, so the Result pin
            // always receives a value.
            Result_Out = result;
        }
        /// <summary>
        /// Corresponds to the C# operator '&amp;'
        /// </summary>
        /// <param name="Input">Operand</param>
        /// <param name="Input2">Operand</param>
        /// <param name="Output">Result</param>
        /// <remarks>
        /// Optimised for performance
        /// </remarks>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(
            DocumentId = "Of1O6bGyfkeP2GcHemIYTM",
            PersistentId = "IQ4tGNp7Lc3NlWdzpgQoXK")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.CompilerServices.NameAttribute("&")]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        public static void OperatorBitwiseAnd(
            [global::VL.Core.Import.PinAttribute(
                Name = "Input",
                IsState = true)]
                global::System.Management.CimType Input_In,
            [global::VL.Core.Import.PinAttribute(
                Name = "Input 2")]
                global::System.Management.CimType Input_2_In,
            [global::VL.Core.Import.PinAttribute(
                Name = "Output",
                IsState = true)]
                out global::System.Management.CimType Output_Out)
        {
            // The inputs are value-type enums passed by value, so copying them into locals and
            // combining them cannot change the caller's values.
            var input = Input_In;
            var input2 = Input_2_In;
            // Enum & works on the underlying integers and yields a CimType again: with underlying
            // values 8 (1000) and 11 (1011) the result is 8 (1000). A value ANDed with zero gives
            // zero, and the result need not match any named member.
            var output = input & input2;

            // The combined value leaves through the out parameter on the only path, so the Output
            // pin is always set.
            Output_Out = output;
        }
        /// <summary>
        /// Corresponds to the C# operator '^'
        /// </summary>
        /// <param name="Input">Operand</param>
        /// <param name="Input2">Operand</param>
        /// <param name="Output">Result</param>
        /// <remarks>
        /// Optimised for performance
        /// </remarks>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(
            DocumentId = "Of1O6bGyfkeP2GcHemIYTM",
            PersistentId = "HYZLdBemwdwLt48JsilT39")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.CompilerServices.NameAttribute("^")]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        public static void OperatorBitwiseExclusiveOr(
            [global::VL.Core.Import.PinAttribute(
                Name = "Input",
                IsState = true)]
                global::System.Management.CimType Input_In,
            [global::VL.Core.Import.PinAttribute(
                Name = "Input 2")]
                global::System.Management.CimType Input_2_In,
            [global::VL.Core.Import.PinAttribute(
                Name = "Output",
                IsState = true)]
                out global::System.Management.CimType Output_Out)
        {
            var input = Input_In;
            var input2 = Input_2_In;
            // XOR keeps the bits set in exactly one operand, so 8 (1000) ^ 11 (1011) gives 3
            // (0011). XOR of a value with itself gives zero, and applying the same Input 2 twice
            // restores the original Input.
            var output = input ^ input2;

            Output_Out = output;
        }
        /// <summary>
        /// Corresponds to the C# operator '|'
        /// </summary>
        /// <param name="Input">First operand</param>
        /// <param name="Input2">Second operand</param>
        /// <param name="Output">Result</param>
        /// <remarks>
        /// Optimised for performance
        /// </remarks>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(
            DocumentId = "Of1O6bGyfkeP2GcHemIYTM",
            PersistentId = "JCvdvAevpIQOY6EfUeCSgF")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.CompilerServices.NameAttribute("|")]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        public static void OperatorBitwiseOr(
            [global::VL.Core.Import.PinAttribute(
                Name = "Input",
                IsState = true)]
                global::System.Management.CimType Input_In,
            [global::VL.Core.Import.PinAttribute(
                Name = "Input 2")]
                global::System.Management.CimType Input_2_In,
            [global::VL.Core.Import.PinAttribute(
                Name = "Output",
                IsState = true)]
                out global::System.Management.CimType Output_Out)
        {
            var input = Input_In;
            var input2 = Input_2_In;
            // OR keeps the bits set in either operand, so 8 | 11 gives 11, and OR with zero leaves
            // Input unchanged. As with the other bitwise nodes, the result is a CimType whether or
            // not a member has that value.
            var output = input | input2;

            Output_Out = output;
        }
        /// <summary>
        /// Corresponds to the C# operator '=='
        /// </summary>
        /// <param name="Input">Operand</param>
        /// <param name="Input2">Operand</param>
        /// <param name="Result">is true if both are equal</param>
        /// <remarks>
        /// Optimised for performance
        /// </remarks>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        [global::VL.AppServices.CompilerServices.ElementAttribute(
            DocumentId = "Of1O6bGyfkeP2GcHemIYTM",
            PersistentId = "BIbTn4BdxpqLpZ2RIugPIa")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.CompilerServices.NameAttribute("=")]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Hidden)]
        public static void OperatorEquals(
            [global::VL.Core.Import.PinAttribute(
                Name = "Input",
                IsState = true)]
                global::System.Management.CimType Input_In,
            [global::VL.Core.Import.PinAttribute(
                Name = "Input 2")]
                global::System.Management.CimType Input_2_In,
            [global::VL.Core.Import.PinAttribute(
                Name = "Result")]
                out global::System.Boolean Result_Out)
        {
            // In VL this node is named "=" even though it wraps the C# == operator; the method
            // body still performs the usual value comparison.
            var input = Input_In;
            var input2 = Input_2_In;
            // Enum equality compares the underlying integers, so this is true exactly when NE
            // returns false for the same two inputs. For example, 8 and 8 give true, while 8 and
            // 11 give false.
            var result = input == input2;

            // Result is set on the only path, so the pin always carries either true or false.
            Result_Out = result;
        }
    }
}
