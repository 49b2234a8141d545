/*
 * Supplies default values and basic Int32 comparisons and arithmetic to generic code through
 * static methods, plus default constructors for several text-builder record and class types. Every
 * method copies its inputs into locals, calls one library operation into a local, and copies that
 * local to the out parameter. The struct's static methods back the adaptive interfaces it lists,
 * and the struct passes itself as the second type argument when it calls the generic Min and Max.
 * The lookup class holds only overloads that differ by their out parameter type.
 */
namespace _VL_Typewriter_
{
    /// <summary>
    /// An empty value type whose role is to be named as a type argument. Its Int32 and Char members
    /// are static, so no instance state is shared between calls.
    /// </summary>
    public struct __AdaptiveImplementations__AjFNjMAblDQMnPebi4p4Dw : global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<global::System.Int32>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Int32>, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<global::System.Int32>, global::_CoreLibBasics_.Math.IAdaptiveMin<global::System.Int32>, global::_CoreLibBasics_.Math.IAdaptiveMax<global::System.Int32>, global::_CoreLibBasics_.Math.IAdaptiveOperatorMinus<global::System.Int32>, global::_CoreLibBasics_.Math.IAdaptiveOperatorEquals<global::System.Int32>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Char>
    {
        /// <summary>
        /// Forwards to the Int32-specific library comparison; OperatorGreater and OperatorEquals
        /// below follow the same copy, call and copy-out pattern.
        /// </summary>
        public static void OperatorLess(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Boolean Result_Out)
        {
            var __in0 = Input_In;
            var __in1 = Input_2_In;
            var __out0 = default(global::System.Boolean);
            global::_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorLess(__in0, __in1,out __out0); 
            Result_Out = __out0;
        }
        
        /// <summary>
        /// This overload and the Char overload further down share a name and differ only by the out
        /// parameter's type, so the declared type of the caller's variable decides which runs.
        /// </summary>
        public static void CreateDefault(out global::System.Int32 Output_Out)
        {
            var __out0 = default(global::System.Int32);
            // The type argument of the generic default creator is inferred from the out argument
            // __out0, which is typed Int32.
            global::_CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __out0); 
            Output_Out = __out0;
        }
        
        public static void OperatorGreater(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Boolean Result_Out)
        {
            var __in0 = Input_In;
            var __in1 = Input_2_In;
            var __out0 = default(global::System.Boolean);
            global::_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater(__in0, __in1,out __out0); 
            Result_Out = __out0;
        }
        
        public static void Min(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Int32 Output_Out)
        {
            var __in0 = Input_In;
            var __in1 = Input_2_In;
            var __out0 = default(global::System.Int32);
            // Rather than comparing directly, this calls the generic range Min with Int32 and this
            // struct as type arguments, so the generic routine is handed this struct as its
            // adaptive type.
            global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.Min<global::System.Int32, __AdaptiveImplementations__AjFNjMAblDQMnPebi4p4Dw>(__in0, __in1,out __out0); 
            Output_Out = __out0;
        }
        
        public static void Max(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Int32 Output_Out)
        {
            var __in0 = Input_In;
            var __in1 = Input_2_In;
            var __out0 = default(global::System.Int32);
            // Same route as Min, with this struct again passed as the second type argument.
            global::_CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<global::System.Int32, __AdaptiveImplementations__AjFNjMAblDQMnPebi4p4Dw>(__in0, __in1,out __out0); 
            Output_Out = __out0;
        }
        
        public static void OperatorMinus(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Int32 Output_Out)
        {
            var __in0 = Input_In;
            var __in1 = Input_2_In;
            var __out0 = default(global::System.Int32);
            // The result is whatever the library's Int32 subtraction returns; no range check
            // happens here.
            global::_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorMinus(__in0, __in1,out __out0); 
            Output_Out = __out0;
        }
        
        public static void OperatorEquals(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Boolean Result_Out)
        {
            var __in0 = Input_In;
            var __in1 = Input_2_In;
            var __out0 = default(global::System.Boolean);
            global::_CoreLibBasics_.Primitive.Integer32._Operations_.OperatorEquals(__in0, __in1,out __out0); 
            Result_Out = __out0;
        }
        
        public static void CreateDefault(out global::System.Char Output_Out)
        {
            var __out0 = default(global::System.Char);
            // Unlike the Int32 overload, this calls a Char-specific creator that returns its value
            // instead of using an out parameter.
            __out0 = global::_CoreLibBasics_.Primitive.Char._Operations_.CreateDefault(); 
            Output_Out = __out0;
        }
    }
    
    /// <summary>
    /// Static defaults for text-builder types. Each overload's local is first set to the language
    /// default and then overwritten by that type's own CreateDefault result.
    /// </summary>
    public static class __AdaptiveNodeLookup__AjFNjMAblDQMnPebi4p4Dw
    {
        public static void CreateDefault(out global::_VL_Typewriter_.Text.TextBuilder_C Output_Out)
        {
            var __out0 = default(global::_VL_Typewriter_.Text.TextBuilder_C);
            __out0 = global::_VL_Typewriter_.Text.TextBuilder_C.CreateDefault(); 
            Output_Out = __out0;
        }
        
        /// <summary>
        /// AdM does not appear in any parameter, so C# cannot infer it and callers must give both T
        /// and AdM explicitly. AdM is forwarded unchanged to the Selection_R factory.
        /// </summary>
        public static void CreateDefault<
            T, AdM>(out global::_VL_Typewriter_.Text.TextBuilder.Selection_R<T> Output_Out)
        where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            var __out0 = default(global::_VL_Typewriter_.Text.TextBuilder.Selection_R<T>);
            __out0 = global::_VL_Typewriter_.Text.TextBuilder.Selection_R<T>.CreateDefault<AdM>(); 
            Output_Out = __out0;
        }
        
        public static void CreateDefault(out global::_VL_Typewriter_.Text.TextBuilder.ToSelectedPositions.SelectedPosition_R Output_Out)
        {
            var __out0 = default(global::_VL_Typewriter_.Text.TextBuilder.ToSelectedPositions.SelectedPosition_R);
            __out0 = global::_VL_Typewriter_.Text.TextBuilder.ToSelectedPositions.SelectedPosition_R.CreateDefault(); 
            Output_Out = __out0;
        }
        
        public static void CreateDefault(out global::_VL_Typewriter_.Text.ControlData_R Output_Out)
        {
            var __out0 = default(global::_VL_Typewriter_.Text.ControlData_R);
            __out0 = global::_VL_Typewriter_.Text.ControlData_R.CreateDefault(); 
            Output_Out = __out0;
        }
    }
}
