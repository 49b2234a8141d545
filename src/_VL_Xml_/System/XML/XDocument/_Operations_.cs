/*
 * Supplies the default XDocument for pins that need one.
 */
namespace _VL_Xml_.System.XML.XDocument
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>An empty document.</summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "QMIEyXLJd2DdPJbPVunnEK", Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static global::System.Xml.Linq.XDocument CreateDefault()
        {
            // Builds a new document on each call, so defaults are never shared. It has no root,
            // declaration or document type.
            return new global::System.Xml.Linq.XDocument();
        }
    }
}
