/*
 * Supplies the default XNode for pins that need one, as an element.
 */
namespace _VL_Xml_.System.XML.XNode
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>An empty element named Element.</summary>
        [global::VL.Core.CompilerServices.CreateDefaultAttribute]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "hhMaDjv9NUhslmbxBRgpCI", Name = "CreateDefault")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static global::System.Xml.Linq.XNode CreateDefault()
        {
            // Builds a new XElement on each call, so defaults are never shared. The string
            // converts implicitly to an XName.
            return new global::System.Xml.Linq.XElement("Element");
        }
    }
}
