namespace _CoreLibBasics_.Primitive.TypeHelpers
{
    public static class _Operations_
    {
        // The runtime type of the input; the static type when the input is null.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "yQOKP4Bhez49wef9OLMRwM", Name = "TypeOf")]
        public static void TypeOf<T>([global::VL.Core.Import.Pin(Name = "Input")] T Input_In, [global::VL.Core.Import.Pin(Name = "Type")] out global::System.Type Type_Out)
        {
            Type_Out = Input_In?.GetType() ?? typeof(T);
        }
    }
}
