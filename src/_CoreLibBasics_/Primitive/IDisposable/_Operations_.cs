/*
 * Nodes that dispose an object: one takes an IDisposable and passes the same reference on, the
 * other accepts any object and disposes it only when it implements IDisposable.
 */
namespace _CoreLibBasics_.Primitive.IDisposable
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "W6jyo1mxFiUH8GxwSdh81z", Name = "Dispose")]
        public static void Dispose([global::VL.Core.Import.Pin(Name = "Input")] global::System.IDisposable Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::System.IDisposable Output_Out)
        {
            // A null input skips Dispose without throwing.
            Input_In?.Dispose();
            // The output is the same, now disposed, reference, so any node downstream receives an
            // object that has already been disposed.
            Output_Out = Input_In;
        }

        // Disposes the input only if it is disposable, and tells whether it was.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Wio9FZC9Vy0PaxN6mOPh6x", Name = "TryDispose_Instance")]
        public static void TryDispose_Instance([global::VL.Core.Import.Pin(Name = "Input")] object Input_In, [global::VL.Core.Import.Pin(Name = "Disposed")] out bool Disposed_Out)
        {
            var disposable = Input_In as global::System.IDisposable;
            disposable?.Dispose();
            // A null input fails the as-cast just like a non-disposable one, so Disposed is false
            // for null.
            Disposed_Out = disposable != null;
        }
    }
}
