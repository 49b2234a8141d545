using VL.Core.Import;

namespace _CoreLibBasics_.System.Application.ServiceRegistry
{
    public static class _Operations_
    {
        /// <summary>
        /// Registers a factory for T; it runs on the first request and its result is shared.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "VZpPa5ze09eiP0cLYkMXgC"), global::VL.Core.CompilerServices.Name("RegisterService")]
        public static void RegisterService<T>([Pin(Name = "Input")] global::VL.Core.ServiceRegistry Input_In, [Pin(Name = "Factory")] global::System.Func<global::System.IServiceProvider, T> Factory_In, [Pin(Name = "Output")] out global::VL.Core.ServiceRegistry Output_Out, [Pin(Name = "Registry")] out global::VL.Core.ServiceRegistry Registry_Out)
        {
            Output_Out = Input_In.RegisterService<T>(registry => Factory_In(registry));
            Registry_Out = Output_Out;
        }
    }
}
