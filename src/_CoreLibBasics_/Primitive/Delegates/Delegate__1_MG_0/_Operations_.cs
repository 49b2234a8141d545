/*
 * Calls an Action<T> with the given argument for its side effects only. Nothing is returned, and a
 * null delegate throws NullReferenceException.
 */
namespace _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_0
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ryNA3k1jpyRYf6jriKQGDD", Name = "Invoke")]
        public static void Invoke<T>([global::VL.Core.Import.Pin(Name = "Input")] global::System.Action<T> Input_In, [global::VL.Core.Import.Pin(Name = "Arg")] T Arg_In)
        {
            Input_In(Arg_In);
        }
    }
}
