/*
 * Converts between XML documents and JSON text through Newtonsoft.Json's XML conversion, and joins
 * or splits a document into its root, declaration and document type. ToJSON and
 * ParseJSON_XDocument are the conversions the JSON FileWriter and JSONReader call around their
 * file access. Any change to their options therefore changes what those nodes write and read.
 */
namespace _VL_Xml_.System.XML
{
    [global::VL.AppServices.CompilerServices.ElementAttribute(Name = "_Operations_")]
    public static class _Operations_
    {
        /// <summary>A document holding the declaration, the document type and the element as its root (null parts are left out).</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "mY11CCfZr8WnIObR4ohsyO", Name = "XDocument (Join)")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static void XDocument_Join([global::VL.Core.Import.PinAttribute(Name = "Root")] global::System.Xml.Linq.XElement Root_In, [global::VL.Core.Import.PinAttribute(Name = "Declaration")] global::System.Xml.Linq.XDeclaration Declaration_In, [global::VL.Core.Import.PinAttribute(Name = "Document Type")] global::System.Xml.Linq.XDocumentType Document_Type_In, [global::VL.Core.Import.PinAttribute(Name = "Output")] out global::System.Xml.Linq.XDocument Output_Out)
        {
            // The declaration goes into Declaration, while the document type and root become child
            // nodes, in that order. Null arguments add nothing. A root already inside another
            // document is copied rather than moved.
            Output_Out = new global::System.Xml.Linq.XDocument(Declaration_In, Document_Type_In, Root_In);
        }

        /// <summary>The root element, declaration and document type of a document; all null for no document.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "P0ZoaNXoTIpVJfUlgNn5nT", Name = "XDocument (Split)")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static void XDocument_Split(global::System.Xml.Linq.XDocument Input_In, [global::VL.Core.Import.PinAttribute(Name = "Root")] out global::System.Xml.Linq.XElement Root_Out, [global::VL.Core.Import.PinAttribute(Name = "Declaration")] out global::System.Xml.Linq.XDeclaration Declaration_Out, [global::VL.Core.Import.PinAttribute(Name = "Document Type")] out global::System.Xml.Linq.XDocumentType Document_Type_Out)
        {
            // A null document yields three nulls instead of throwing. A document with no root
            // yields a null Root while keeping its declaration.
            Root_Out = Input_In?.Root;
            Declaration_Out = Input_In?.Declaration;
            Document_Type_Out = Input_In?.DocumentType;
        }

        /// <summary>The node as JSON text: elements become members, repeated elements arrays, attributes "@" members.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "aYtqpFj9pGJRERwNCatIw6", Name = "ToJSON")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static void ToJSON(global::System.Xml.Linq.XNode Input_In, [global::VL.Core.Import.PinAttribute(Name = "Indent")] bool Indent_In, [global::VL.Core.Import.PinAttribute(Name = "Omit Root Object")] bool Omit_Root_Object_In, [global::VL.Core.Import.PinAttribute(Name = "Output")] out string Output_Out)
        {
            // With Omit Root Object true, the outer element's name is dropped. For example,
            // <a><b>1</b></a> becomes {"b":"1"} instead of {"a":{"b":"1"}}. Element text always
            // comes out as JSON strings.
            Output_Out = global::Newtonsoft.Json.JsonConvert.SerializeXNode(Input_In, Indent_In ? global::Newtonsoft.Json.Formatting.Indented : global::Newtonsoft.Json.Formatting.None, Omit_Root_Object_In);
        }

        /// <summary>JSON text as an XML document; the members are put under an element of the given name.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "mOBKhfRL7WzV8sPx7N5huc", Name = "ParseJSON (XDocument)")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static void ParseJSON_XDocument([global::VL.Core.Import.PinAttribute(Name = "Input")] string Input_In, [global::VL.Core.Import.PinAttribute(Name = "Deserialize Root Element Name")] string Deserialize_Root_Element_Name_In, [global::VL.Core.Import.PinAttribute(Name = "Write Array Attribute")] bool Write_Array_Attribute_In, [global::VL.Core.Import.PinAttribute(Name = "Output")] out global::System.Xml.Linq.XDocument Output_Out)
        {
            // Without a root element name, the JSON needs exactly one top-level property to form
            // the root. With the name "r", {"x":1} becomes <r><x>1</x></r>. Write Array Attribute
            // marks elements that came from JSON arrays, so a one-item array can be told apart
            // from a single value.
            Output_Out = global::Newtonsoft.Json.JsonConvert.DeserializeXNode(Input_In, Deserialize_Root_Element_Name_In, Write_Array_Attribute_In);
        }
    }
}
