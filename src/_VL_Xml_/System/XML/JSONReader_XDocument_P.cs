/*
 * Reads a JSON file and converts it into an XDocument on every Update whose Read input is true,
 * keeping the result in a field that is output on every call. Between reads, and on calls with
 * Read false, the output is the document from the most recent successful read. If reading or
 * parsing throws, the exception reaches the caller and the previous document stays.
 */
using System;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;

namespace _VL_Xml_.System.XML
{
    /// <summary>
    /// Reads a JSON file as an XML document on frames where Read is set, and hands out the document last read
    /// (null before the first read).
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "vcoLv6S98buHHTxcB7y9OC")]
    [Name("JSONReader (XDocument)")]
    [Smell(SymbolSmell.Internal)]
    public sealed class JSONReader_XDocument_P : PatchedObject<JSONReader_XDocument_P>, IDisposable
    {
        /// <summary>
        /// Per-thread slot checked by CreateDefault. When it is non-null, the call returns through
        /// CompilationHelper.ReportRecursive instead of constructing an instance.
        /// </summary>
        [ThreadStatic]
        static JSONReader_XDocument_P __instanceBeingConstructed__;

        /// <summary>
        /// Written only by a successful ParseJSON_XDocument call. It is null until the first such
        /// read and survives later failed reads.
        /// </summary>
        global::System.Xml.Linq.XDocument Output;

        [CreateNew]
        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "zRr0RGze1jsqlYEAwnoEJ1")]
        [return: Pin(IsState = true)]
        public static JSONReader_XDocument_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("Q2iWAXgl3GDPCvxD5IfFJH", "vcoLv6S98buHHTxcB7y9OC");
            return new JSONReader_XDocument_P(Node_Context, PatchedObject.NewIdentity());
        }

        [CreateDefault]
        [Element]
        [return: Pin(IsState = true)]
        public static JSONReader_XDocument_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return __instanceBeingConstructed__ = new JSONReader_XDocument_P(NodeContext.CurrentRoot.WithDefinitionId("Q2iWAXgl3GDPCvxD5IfFJH", "vcoLv6S98buHHTxcB7y9OC"), PatchedObject.NewIdentity());
            }
            finally
            {
                // Runs in finally, so the slot is empty again after each call, whether
                // construction succeeded or threw.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "vNASDtiV6Y7cG1GkY2dUIU")]
        [return: Pin(Name = "State Output", IsState = true)]
        public JSONReader_XDocument_P Update([Pin(Name = "File Path")] VL.Lib.IO.Path File_Path_In, [Pin(Name = "Encoding")] VL.Lib.Text.Encodings Encoding_In, [Pin(Name = "Deserialize Root Element Name")] string Deserialize_Root_Element_Name_In, [Pin(Name = "Write Array Attribute")] bool Write_Array_Attribute_In, [Pin(Name = "Read")] bool Read_In, [Pin(Name = "Output")] out global::System.Xml.Linq.XDocument Output_Out)
        {
            // Acts on every Update where Read is true, not only on a rising edge. Holding Read
            // true re-reads and re-parses the file each frame.
            if (Read_In)
            {
                global::_CoreLibBasics_.IO.Path._Operations_.ToString(File_Path_In, out var path);
                // The whole file is read into one string using the encoding chosen by the
                // Encodings pin.
                var json = global::System.IO.File.ReadAllText(path, VL.Lib.Text.Encodings.Get(Encoding_In));
                // The out argument targets the field directly, so the field changes only when
                // parsing returns.
                _Operations_.ParseJSON_XDocument(json, Deserialize_Root_Element_Name_In, Write_Array_Attribute_In, out Output);
            }
            // Output is emitted on every call, so the pin keeps the last document between reads.
            Output_Out = Output;
            return this;
        }

        public void Dispose()
        {
        }

        public JSONReader_XDocument_P() { }

        public JSONReader_XDocument_P(NodeContext context, uint identity) : base(context, identity) { }
    }
}
