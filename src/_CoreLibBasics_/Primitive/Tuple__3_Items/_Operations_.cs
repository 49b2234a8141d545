/*
 * Creates, packs and unpacks three-item System.Tuple values. CreateDefault asks the adaptive
 * implementation AdM for one default per item and packs them. Tuple_Create and Tuple_Split are
 * inverse steps that move caller-supplied items into a tuple and back out.
 */
namespace _CoreLibBasics_.Primitive.Tuple__3_Items
{
    public static class _Operations_
    {
        // Each item is the adaptive default of its type, e.g. empty spreads for spreads.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "AibNyyurlGFb0EkjKWREhb", Name = "CreateDefault")]
        public static global::System.Tuple<T1, T2, T3> CreateDefault<T1, T2, T3, AdM>() where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T1>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T2>, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T3>
        {
            // The defaults are taken in item order, one CreateDefault call per item, even when two
            // item types are the same.
            AdM.CreateDefault(out T1 item1);
            AdM.CreateDefault(out T2 item2);
            AdM.CreateDefault(out T3 item3);
            // Tuple.Create infers T1, T2 and T3 from the three locals, so the result type matches
            // the declared return type.
            return global::System.Tuple.Create(item1, item2, item3);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MGITKJH8gq0hmtGaqoiNNt", Name = "Tuple_Create")]
        public static void Tuple_Create<T1, T2, T3>([global::VL.Core.Import.Pin(Name = "Item 1")] T1 Item_1_In, [global::VL.Core.Import.Pin(Name = "Item 2")] T2 Item_2_In, [global::VL.Core.Import.Pin(Name = "Item 3")] T3 Item_3_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::System.Tuple<T1, T2, T3> Output_Out)
        {
            // System.Tuple items are read-only, so changing one item needs a new tuple built here.
            Output_Out = global::System.Tuple.Create(Item_1_In, Item_2_In, Item_3_In);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "EYV9RWfKxN6YBji42p0E1R", Name = "Tuple_Split")]
        public static void Tuple_Split<T1, T2, T3>([global::VL.Core.Import.Pin(Name = "Input")] global::System.Tuple<T1, T2, T3> Input_In, [global::VL.Core.Import.Pin(Name = "Item 1")] out T1 Item_1_Out, [global::VL.Core.Import.Pin(Name = "Item 2")] out T2 Item_2_Out, [global::VL.Core.Import.Pin(Name = "Item 3")] out T3 Item_3_Out)
        {
            // Input must not be null. Reference-typed items are handed out as the same objects the
            // tuple holds.
            Item_1_Out = Input_In.Item1;
            Item_2_Out = Input_In.Item2;
            Item_3_Out = Input_In.Item3;
        }
    }
}
