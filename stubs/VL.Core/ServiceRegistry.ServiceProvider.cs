// Stand-in for the runtime's service registry as a System.IServiceProvider (the registry's GetService(Type) serves it).
namespace VL.Core
{
    public sealed partial class ServiceRegistry : System.IServiceProvider
    {
    }
}
