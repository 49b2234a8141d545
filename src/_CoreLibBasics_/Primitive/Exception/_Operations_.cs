/*
 * Creates a plain System.Exception, and reads the Message of an exception while passing the
 * exception itself through unchanged.
 */
namespace _CoreLibBasics_.Primitive.Exception
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "iHl6HbZaIiwNpaLwuQ9hGx", Name = "CreateDefault")]
        public static global::System.Exception CreateDefault()
        {
            // A new instance is allocated on every call, so two defaults are never the same
            // object.
            return new global::System.Exception();
        }

        // A missing exception (no error held) has no message.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "LDSiROdDPI9xCrkQZqiSof", Name = "Message")]
        public static void Message([global::VL.Core.Import.Pin(Name = "Input")] global::System.Exception Input_In, [global::VL.Core.Import.Pin(Name = "Output")] out global::System.Exception Output_Out, [global::VL.Core.Import.Pin(Name = "Message")] out string Message_Out)
        {
            Output_Out = Input_In;
            // The ?. operator turns a null input into a null Message instead of throwing
            // NullReferenceException, and Output carries the same reference whether or not it is
            // null.
            Message_Out = Input_In?.Message;
        }
    }
}
