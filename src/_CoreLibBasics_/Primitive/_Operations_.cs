// Default values of the primitive document.
namespace _CoreLibBasics_.Primitive
{
    public static class _Operations_
    {
        // The default of a type: "" for string, the empty spread for a spread, default(T) otherwise.
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "rgKT8mDN0LUGjb6l55VvVJ", Name = "CreateDefault_Generic")]
        public static void CreateDefault_Generic<T>([global::VL.Core.Import.Pin(Name = "Output")] out T Output_Out)
        {
            var type = typeof(T);
            if (type == typeof(string))
                Output_Out = (T)(object)"";
            else if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(global::VL.Lib.Collections.Spread<>))
                Output_Out = (T)type.GetField("Empty").GetValue(null);
            else
                Output_Out = default(T);
        }
    }
}
