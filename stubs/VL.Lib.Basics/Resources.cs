// Stand-in for the runtime's resource providers: a provider hands out handles on a resource, a handle releases it.
using System;

namespace VL.Lib.Basics.Resources
{
    public interface IResourceHandle<out T> : IDisposable
    {
        T Resource { get; }
    }

    public interface IResourceProvider<out T>
    {
        IResourceHandle<T> GetHandle();
    }
}
