// Stands in for the runtime's bindings of channels to the outside world (a module, e.g. sub-channels, and what
// the user may edit about a binding); plumbing only.
using System;

namespace VL.Core.Reactive
{
    [Flags]
    public enum BindingUserEditingCapabilities
    {
    }

    public interface IModule
    {
    }

    public interface IModuleView
    {
    }

    public interface IPlainProcessNode
    {
    }

    public interface IBinding
    {
        IModule Module { get; }
        string ShortLabel { get; }
        string Description { get; }
        BindingType BindingType { get; }
        object ResolvedModel { get; }
    }
}
