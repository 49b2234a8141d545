// Stands in for the runtime's channel bindings: a binding connects a channel to something outside (a module such as
// the sub-channels module), and tells its direction, its labels and the model it resolved to.
namespace VL.Core.Reactive
{
    public interface IModule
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
