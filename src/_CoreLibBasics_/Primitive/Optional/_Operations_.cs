/*
 * Supplies the node that outputs an empty Optional, which is the default value of Optional<T> for
 * whatever element type T the caller picks.
 */
namespace _CoreLibBasics_.Primitive.Optional
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BSpiEIqG3LislCLNXpd9Lf", Name = "NoValue")]
        public static void NoValue<T>([global::VL.Core.Import.Pin(Name = "Output")] out global::VL.Core.Optional<T> Output_Out)
        {
            Output_Out = default(global::VL.Core.Optional<T>);
        }
    }
}
