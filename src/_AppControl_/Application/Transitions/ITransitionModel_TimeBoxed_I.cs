namespace _AppControl_.Application.Transitions
{
    /// <summary>
    /// A transition model constructed for one duration.
    /// </summary>
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "NdfSuUoimRdNn7HA9H1DF5", PersistentId = "fgtXYHa5qPYnhqjSWNkZex")]
    [global::VL.Core.CompilerServices.NameAttribute("ITransitionModel_TimeBoxed")]
    public interface ITransitionModel_TimeBoxed_I : VL.Core.IVLObject
    {
    }
}
