using VL.Core.Import;

namespace _CoreLibBasics_.System.Application.IServiceProvider
{
    public static class _Operations_
    {
        /// <summary>
        /// The service registered for T, or null where none is.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "HH7ZOi7kdLQHUQtuq3q29K"), global::VL.Core.CompilerServices.Name("GetService")]
        public static void GetService<T>([Pin(Name = "Input")] global::System.IServiceProvider Input_In, [Pin(Name = "Result")] out T Result_Out)
        {
            Result_Out = (T)Input_In.GetService(typeof(T));
        }
    }
}
