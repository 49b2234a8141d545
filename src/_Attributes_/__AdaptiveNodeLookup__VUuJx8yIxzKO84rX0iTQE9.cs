/*
 * Exposes WidgetType equality, inequality and bitwise combination, plus default creation of three
 * editor attribute types and BrowsableAttribute, as static methods that return through out
 * parameters. Each method writes its result to a local initialised with default, then copies that
 * local to the out parameter. The methods share no state and can be called in any order.
 */
namespace _Attributes_
{
    public static class __AdaptiveNodeLookup__VUuJx8yIxzKO84rX0iTQE9
    {
        /// <summary>
        /// Result_Out is true when both inputs hold the same WidgetType value, and
        /// NotEqualsWidgetType below gives the opposite result for the same pair.
        /// </summary>
        public static void OperatorEquals(global::VL.Core.EditorAttributes.WidgetType Input_In, global::VL.Core.EditorAttributes.WidgetType Input_2_In, out bool Result_Out)
        {
            var __result__ = default(bool);
            __result__ = Input_In == Input_2_In;
            Result_Out = __result__;
        }
        
        public static void NotEqualsWidgetType(global::VL.Core.EditorAttributes.WidgetType Input_In, global::VL.Core.EditorAttributes.WidgetType Input_2_In, out bool Result_Out)
        {
            var __result__ = default(bool);
            __result__ = Input_In != Input_2_In;
            Result_Out = __result__;
        }
        
        /// <summary>
        /// Uses the | operator of WidgetType. When its values act as bit flags, OR keeps bits set
        /// in either input, while the And and ExclusiveOr variants below keep bits set in both
        /// inputs or in exactly one, so 0b01 and 0b11 give 0b11, 0b01 and 0b10.
        /// </summary>
        public static void OperatorBitwiseOr(global::VL.Core.EditorAttributes.WidgetType Input_In, global::VL.Core.EditorAttributes.WidgetType Input_2_In, out global::VL.Core.EditorAttributes.WidgetType Output_Out)
        {
            var __result__ = default(global::VL.Core.EditorAttributes.WidgetType);
            __result__ = Input_In | Input_2_In;
            Output_Out = __result__;
        }
        
        public static void OperatorBitwiseAnd(global::VL.Core.EditorAttributes.WidgetType Input_In, global::VL.Core.EditorAttributes.WidgetType Input_2_In, out global::VL.Core.EditorAttributes.WidgetType Output_Out)
        {
            var __result__ = default(global::VL.Core.EditorAttributes.WidgetType);
            __result__ = Input_In & Input_2_In;
            Output_Out = __result__;
        }
        
        public static void OperatorBitwiseExclusiveOr(global::VL.Core.EditorAttributes.WidgetType Input_In, global::VL.Core.EditorAttributes.WidgetType Input_2_In, out global::VL.Core.EditorAttributes.WidgetType Output_Out)
        {
            var __result__ = default(global::VL.Core.EditorAttributes.WidgetType);
            __result__ = Input_In ^ Input_2_In;
            Output_Out = __result__;
        }
        
        /// <summary>
        /// The CreateDefault overloads differ only in the out parameter's type, so the type of the
        /// caller's variable selects the overload. Each overload passes that type to
        /// CreateDefault_Generic and returns what it produces.
        /// </summary>
        public static void CreateDefault(out global::VL.Core.EditorAttributes.LabelAttribute Output_Out)
        {
            var __result__ = default(global::VL.Core.EditorAttributes.LabelAttribute);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __result__);
            Output_Out = __result__;
        }
        
        public static void CreateDefault(out global::VL.Core.EditorAttributes.WidgetType Output_Out)
        {
            var __result__ = default(global::VL.Core.EditorAttributes.WidgetType);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __result__);
            Output_Out = __result__;
        }
        
        public static void CreateDefault(out global::VL.Core.EditorAttributes.WidgetTypeAttribute Output_Out)
        {
            var __result__ = default(global::VL.Core.EditorAttributes.WidgetTypeAttribute);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __result__);
            Output_Out = __result__;
        }
        
        public static void CreateDefault(out global::System.ComponentModel.BrowsableAttribute Output_Out)
        {
            var __result__ = default(global::System.ComponentModel.BrowsableAttribute);
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic(out __result__);
            Output_Out = __result__;
        }
    }
}
