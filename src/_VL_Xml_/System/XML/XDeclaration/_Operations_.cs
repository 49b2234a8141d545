/*
 * Supplies the default XDeclaration, used when a declaration pin has no value.
 */
namespace _VL_Xml_.System.XML.XDeclaration
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>No declaration: a document written with it starts with the writer's own.</summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "eyAT9yuFbvr4orbWouNo62", Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static global::System.Xml.Linq.XDeclaration CreateDefault()
        {
            // Returns null rather than an empty XDeclaration, so XDocument (Join) builds documents
            // without a Declaration.
            return null;
        }
    }
}
