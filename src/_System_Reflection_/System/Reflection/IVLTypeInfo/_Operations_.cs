/*
 * Looks up the VL type info of a value's runtime type in the type registry of the current app
 * host, or of the global one.
 */
using VL.Core.Import;

namespace _System_Reflection_.System.Reflection.IVLTypeInfo
{
    public static class _Operations_
    {
        /// <summary>The type info of the value's type; that of object for no value.</summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "LiIPinoB4LjLRms7uZqVID", PersistentId = "isiYnZhfDI0Cp1juCoiMAp"), global::VL.Core.CompilerServices.Name("GetVLTypeInfo")]
        public static void GetVLTypeInfo([Pin(Name = "Input")] object Input_In, [Pin(Name = "Type Info")] out global::VL.Core.IVLTypeInfo Type_Info_Out)
        {
            // A null input has no runtime type and falls back to object; a boxed int gives the
            // info for Int32.
            Type_Info_Out = global::VL.Core.AppHost.CurrentOrGlobal.TypeRegistry.GetTypeInfo(Input_In?.GetType() ?? typeof(object));
        }
    }
}
