/*
 * Gives the Encodings type its default value for nodes and fields that need one, by returning
 * Encodings.Default as it stands, with nothing chosen at call time.
 */
namespace _CoreLibBasics_.Text.Encodings
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>The default text encoding (UTF-8 without byte order mark).</summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "ot9FMuQZd70qPQ7jn6SmAf", Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static global::VL.Lib.Text.Encodings CreateDefault()
        {
            return global::VL.Lib.Text.Encodings.Default;
        }
    }
}
