/*
 * Calls a parameterless Func<T> and writes its return value to Result. A null delegate throws
 * NullReferenceException at the call, and any exception thrown by the delegate passes straight
 * through.
 */
namespace _CoreLibBasics_.Primitive.Delegates.Delegate__0_MG_1
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "UCQfX3qT4C1dui7ydSeYBZ", Name = "Invoke")]
        public static void Invoke<T>([global::VL.Core.Import.Pin(Name = "Input")] global::System.Func<T> Input_In, [global::VL.Core.Import.Pin(Name = "Result")] out T Result_Out)
        {
            Result_Out = Input_In();
        }
    }
}
