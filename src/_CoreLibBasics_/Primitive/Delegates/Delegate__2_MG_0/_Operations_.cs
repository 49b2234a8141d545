/*
 * Calls an Action<T1, T2> with its two arguments in that order, for side effects only. Nothing is
 * returned, and a null delegate throws NullReferenceException.
 */
namespace _CoreLibBasics_.Primitive.Delegates.Delegate__2_MG_0
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ejo0QukjTLMyQh5srKf9ju", Name = "Invoke")]
        public static void Invoke<T1, T2>([global::VL.Core.Import.Pin(Name = "Input")] global::System.Action<T1, T2> Input_In, [global::VL.Core.Import.Pin(Name = "Arg")] T1 Arg_In, [global::VL.Core.Import.Pin(Name = "Arg 2")] T2 Arg_2_In)
        {
            Input_In(Arg_In, Arg_2_In);
        }
    }
}
