/*
 * Creates and invokes one-argument Func delegates. CreateDefault wraps the adaptive default of
 * TResult in a delegate, and Invoke calls a given delegate and passes its result on.
 */
namespace _CoreLibBasics_.Primitive.Delegates.Delegate__1_MG_1
{
    public static class _Operations_
    {
        // A delegate that ignores its argument and returns the adaptive default of the result type.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "iGjlvhkTp3SKQOo6Cd6rva", Name = "CreateDefault")]
        public static global::System.Func<T, TResult> CreateDefault<T, TResult, AdM>() where AdM : struct, global::_CoreLibBasics_.Primitive.IAdaptiveCreateDefault<TResult>
        {
            // The default is produced once, when the delegate is created, and every later call
            // returns that same captured value; for a reference-type TResult, all callers share
            // one instance.
            AdM.CreateDefault(out TResult result);
            return arg => result;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "nXSUcsEDZx1ycbdHIC6b8G", Name = "Invoke")]
        public static void Invoke<T, TResult>([global::VL.Core.Import.Pin(Name = "Input")] global::System.Func<T, TResult> Input_In, [global::VL.Core.Import.Pin(Name = "Arg")] T Arg_In, [global::VL.Core.Import.Pin(Name = "Result")] out TResult Result_Out)
        {
            Result_Out = Input_In(Arg_In);
        }
    }
}
