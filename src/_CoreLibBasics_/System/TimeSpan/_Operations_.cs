/*
 * Supplies the default TimeSpan for nodes that need one: TimeSpan.Zero, a duration of no ticks,
 * equal to default(TimeSpan).
 */
namespace _CoreLibBasics_.System.TimeSpan
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "refR5Nn6yw5FpkwQxGYFoM"), global::VL.Core.CompilerServices.CreateDefault, global::VL.Core.CompilerServices.Name("CreateDefault")]
        public static global::System.TimeSpan CreateDefault() => global::System.TimeSpan.Zero;
    }
}
