/*
 * Returns default(char), the null character U+0000, as the char default.
 */
namespace _CoreLibBasics_.Primitive.Char
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "QNCdgoMewNZ28DyjvXJZhl", Name = "CreateDefault")]
        public static char CreateDefault()
        {
            return default(char);
        }
    }
}
