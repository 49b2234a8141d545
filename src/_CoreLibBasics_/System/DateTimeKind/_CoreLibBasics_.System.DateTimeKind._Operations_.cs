/*
 * Exposes five operations on System.DateTimeKind as VL nodes: equality, inequality, and the
 * bitwise and, xor and or. Each method copies its two inputs into locals, applies one C# operator,
 * and hands the result back through an out parameter instead of a return value. No state is shared
 * between the methods, so they can be called in any order. The attributes on each method set the
 * node name shown in VL and the identifiers that tie the method to its document element.
 */
using System;
using System.Collections.Immutable;
using System.ComponentModel.Design;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Lib.Collections;
using VL.Lib.Basics.Resources;
using VL.Core.CompilerServices;
using String = System.String;

namespace _CoreLibBasics_.System.DateTimeKind
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UmEiwzIjaUHOX2Cftshm2R")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.CompilerServices.NameAttribute("!=")]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Method)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void NE([global::VL.Core.Import.PinAttribute(Name = "Input", IsState = true)] global::System.DateTimeKind Input_In, [global::VL.Core.Import.PinAttribute(Name = "Input 2")] global::System.DateTimeKind Input_2_In, [global::VL.Core.Import.PinAttribute(Name = "Result")] out bool Result_Out)
        {
            // DateTimeKind is an enum, so these locals are independent copies of the arguments,
            // and nothing done to them reaches the caller.
            global::System.DateTimeKind @as = (Input_In);
            global::System.DateTimeKind x = (Input_2_In);
            // Enum equality compares the underlying integers, and the negation flips the result.
            // For example, Utc against Local gives true, while Utc against Utc gives false.
            bool  y = !(@as == x);
            Result_Out = y;
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "POdHx0c1zRCPdQ8rF85bXY")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.CompilerServices.NameAttribute("&")]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Method)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void OperatorBitwiseAnd([global::VL.Core.Import.PinAttribute(Name = "Input", IsState = true)] global::System.DateTimeKind Input_In, [global::VL.Core.Import.PinAttribute(Name = "Input 2")] global::System.DateTimeKind Input_2_In, [global::VL.Core.Import.PinAttribute(Name = "Output", IsState = true)] out global::System.DateTimeKind Output_Out)
        {
            // The out parameter doubles as the Output pin, and it carries the same enum type as
            // the inputs rather than a bool.
            global::System.DateTimeKind @as = (Input_In);
            global::System.DateTimeKind x = (Input_2_In);
            // The underlying integers are combined bit by bit, with Unspecified as 0, Utc as 1 and
            // Local as 2. So Utc & Local yields 0, which is Unspecified, and any value &
            // Unspecified is Unspecified.
            global::System.DateTimeKind  y = @as & x;
            Output_Out = y;
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CIEhjypkuhjPiPgnb1Ede7")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.CompilerServices.NameAttribute("^")]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Method)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void OperatorBitwiseExclusiveOr([global::VL.Core.Import.PinAttribute(Name = "Input", IsState = true)] global::System.DateTimeKind Input_In, [global::VL.Core.Import.PinAttribute(Name = "Input 2")] global::System.DateTimeKind Input_2_In, [global::VL.Core.Import.PinAttribute(Name = "Output", IsState = true)] out global::System.DateTimeKind Output_Out)
        {
            global::System.DateTimeKind @as = (Input_In);
            global::System.DateTimeKind x = (Input_2_In);
            // Utc ^ Local gives 3, which matches no named DateTimeKind member and is returned as
            // it is. Any value xor itself gives 0, which is Unspecified.
            global::System.DateTimeKind  y = @as ^ x;
            Output_Out = y;
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "PrbMzUa7DVkQGX4rCS9eVJ")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.CompilerServices.NameAttribute("|")]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Method)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void OperatorBitwiseOr([global::VL.Core.Import.PinAttribute(Name = "Input", IsState = true)] global::System.DateTimeKind Input_In, [global::VL.Core.Import.PinAttribute(Name = "Input 2")] global::System.DateTimeKind Input_2_In, [global::VL.Core.Import.PinAttribute(Name = "Output", IsState = true)] out global::System.DateTimeKind Output_Out)
        {
            // Like the other operator nodes, this one reads Input and Input 2 and writes only
            // Output, so swapping the two inputs never changes the result.
            global::System.DateTimeKind @as = (Input_In);
            global::System.DateTimeKind x = (Input_2_In);
            // Utc | Local also gives the unnamed value 3. Or-ing with Unspecified leaves the other
            // operand unchanged, so Local | Unspecified is Local.
            global::System.DateTimeKind  y = @as | x;
            Output_Out = y;
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "LbGx8bMZJY1PCc5l056mjv")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(false)]
        [global::VL.Core.CompilerServices.NameAttribute("=")]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.Method)]
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.AggressiveInlining)]
        public static void OperatorEquals([global::VL.Core.Import.PinAttribute(Name = "Input", IsState = true)] global::System.DateTimeKind Input_In, [global::VL.Core.Import.PinAttribute(Name = "Input 2")] global::System.DateTimeKind Input_2_In, [global::VL.Core.Import.PinAttribute(Name = "Result")] out bool Result_Out)
        {
            global::System.DateTimeKind @as = (Input_In);
            global::System.DateTimeKind x = (Input_2_In);
            // The underlying integers are compared, so unnamed values are compared like any
            // others. For example, 3 produced by the | node equals 3 produced by the ^ node.
            bool  y = @as == x;
            Result_Out = y;
        }

    }
}
