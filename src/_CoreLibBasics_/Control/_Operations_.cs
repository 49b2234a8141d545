/*
 * Two selector nodes: Switch picks one element of a spread by index, and Switch (Boolean) picks
 * one of two inputs by a condition. Neither keeps state.
 */
namespace _CoreLibBasics_.Control
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>
        /// Outputs the input at Index; an index outside the inputs wraps around, no inputs give the type's default.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "GnsJ0DtLShua6hT8LTWUsd", Name = "Switch")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void Switch<T, AdM>(int Index_In, global::VL.Lib.Collections.Spread<T> Input_In, out T Output_Out) where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // An empty spread has no element to pick, so AdM supplies T's default instead;
            // returning here also keeps the modulo below from dividing by zero.
            var count = Input_In.Count;
            if (count == 0)
            {
                AdM.CreateDefault(out Output_Out);
                return;
            }
            // C# % keeps the sign of the dividend: with count 3, Index 7 gives 1 but Index -1
            // gives -1.
            var index = Index_In % count;
            // Shifts a negative remainder into range: -1 becomes 2 with count 3, so negative
            // indices count back from the end.
            if (index < 0)
                index += count;
            Output_Out = Input_In[index];
        }

        /// <summary>
        /// Outputs Input 2 when Condition is true, else Input.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "TLxgY9z3LsqV9Xz3D0hYJn", Name = "Switch (Boolean)")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute((global::VL.Core.SymbolSmell)4)]
        public static void Switch_Boolean<T>(bool Condition_In, T Input_In, T Input_2_In, out T Output_Out)
        {
            // True selects Input 2, false the first input.
            Output_Out = Condition_In ? Input_2_In : Input_In;
        }
    }
}
