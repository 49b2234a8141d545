/*
 * Supplies the default XDocumentType, used when a document type pin has no value.
 */
namespace _VL_Xml_.System.XML.XDocumentType
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>No document type.</summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "yEsm2kuaaUJdhwX6eko44T", Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static global::System.Xml.Linq.XDocumentType CreateDefault()
        {
            // Returns null, so XDocument (Join) adds no document type node.
            return null;
        }
    }
}
