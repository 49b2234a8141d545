/*
 * Supplies the default values and byte-memory views that the tokenizer's generic code asks for,
 * through static members of an empty struct that implements one adaptive interface per need. Each
 * CreateDefault overload writes its result through an out parameter. The Result_C overload passes
 * this same struct as the type argument to Result_C's own CreateDefault. Both AsReadOnlyMemory
 * overloads view their input as a read-only byte list before handing it to MemoryUtils.
 */
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.Basics.Imaging;

using global::VL.Lib.Collections;
using global::System;
// Disable warning about unused variables, global import e.g. for non-existing namespaces.
#pragma warning disable CS0105
// Disable compiler warnings for ought-to-be opt in
#pragma warning disable CS1734, CS1573

namespace _VL_Tokenizer_
{
    public struct __AdaptiveImplementations__GwtzrCcDa6uL2tyjBJ0NTO : global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<_VL_Tokenizer_.IO.Tokenizer.Result_C<VL.Lib.Collections.Spread<byte>>>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<byte>>, global::_System_Memory_.System.IAdaptiveAsReadOnlyMemory<VL.Lib.Collections.Spread<byte>, byte>, global::_System_Memory_.System.IAdaptiveAsReadOnlyMemory<VL.Lib.Collections.SpreadBuilder<byte>, byte>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<int>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<bool>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<string>
    {
        public static void CreateDefault(out global::_VL_Tokenizer_.IO.Tokenizer.Result_C<global::VL.Lib.Collections.Spread<byte>> Output_Out) => Output_Out = global::_VL_Tokenizer_.IO.Tokenizer.Result_C<global::VL.Lib.Collections.Spread<byte>>.CreateDefault<global::_VL_Tokenizer_.__AdaptiveImplementations__GwtzrCcDa6uL2tyjBJ0NTO>();
        public static void CreateDefault(out global::VL.Lib.Collections.Spread<byte> Output_Out) => Output_Out = global::_VL_Collections_.Collections.Spread._Operations_.CreateDefault<byte>();
        public static void AsReadOnlyMemory(global::VL.Lib.Collections.Spread<byte> Input_In, out global::System.ReadOnlyMemory<byte> Result_Out) 
        {
            // The cast to IReadOnlyList<byte> selects the MemoryUtils overload for read-only
            // lists.
            Result_Out = global::VL.Lib.MemoryUtils.AsReadOnlyMemory<byte>((global::System.Collections.Generic.IReadOnlyList<byte>)Input_In);
        }
        
        public static void AsReadOnlyMemory(global::VL.Lib.Collections.SpreadBuilder<byte> Input_In, out global::System.ReadOnlyMemory<byte> Result_Out) 
        {
            // A SpreadBuilder takes the same read-only list path as a Spread, so both kinds of
            // input become ReadOnlyMemory<byte> in the same way.
            Result_Out = global::VL.Lib.MemoryUtils.AsReadOnlyMemory<byte>((global::System.Collections.Generic.IReadOnlyList<byte>)Input_In);
        }
        
        /// <summary>
        /// Int and bool use the generic primitive default, while string uses its own
        /// string-specific default.
        /// </summary>
        public static void CreateDefault(out int Output_Out) => global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<int>(out Output_Out);
        public static void CreateDefault(out bool Output_Out) => global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<bool>(out Output_Out);
        public static void CreateDefault(out string Output_Out) => Output_Out = global::_CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
    }
}
