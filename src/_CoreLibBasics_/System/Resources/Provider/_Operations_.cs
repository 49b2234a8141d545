using _CoreLibBasics_.Primitive;

namespace _CoreLibBasics_.System.Resources.Provider
{
    public static class _Operations_
    {
        /// <summary>
        /// A provider whose handles all hold the default value of T; releasing a handle disposes nothing.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "M5lGLLQyMeVllasnlSaGUU"), global::VL.Core.CompilerServices.CreateDefault, global::VL.Core.CompilerServices.Name("CreateDefault")]
        public static global::VL.Lib.Basics.Resources.IResourceProvider<T> CreateDefault<T, AdM>()
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            AdM.CreateDefault(out var value);
            return global::VL.Lib.Basics.Resources.ResourceProvider.Return(value);
        }
    }
}
