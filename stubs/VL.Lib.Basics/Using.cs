// Stand-in for the runtime's Using (RefCount) holder: owns one resource at a time; a replaced or released
// resource is disposed when it is disposable.
using System;
using System.Collections.Generic;

namespace VL.Lib.Basics.Resources
{
    public sealed class Using<T> : IDisposable
    {
        public Using(T resource) { Resource = resource; }

        public T Resource { get; private set; }

        public void SetResource(T resource)
        {
            if (EqualityComparer<T>.Default.Equals(resource, Resource)) return;
            (Resource as IDisposable)?.Dispose();
            Resource = resource;
        }

        public void Dispose()
        {
            (Resource as IDisposable)?.Dispose();
            Resource = default;
        }
    }
}
