/*
 * Reads a JSON file into an XDocument and reports the result with a one-shot completion flag. Read
 * does the work synchronously: it reads the whole file with the chosen encoding, parses it into
 * Data, takes Root from it and sets Completed. Update then outputs the latest Data and Root, and
 * On Completed is true only on the first Update after a Read. Exceptions from reading or parsing
 * reach the caller of Read.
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
    /// Reads a JSON file as an XML document when Read is called; the next Update hands out the document and its root once with On Completed. Errors are thrown to the caller.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "DanbUvZu1LRrYJm6sUw7DR")]
    [Name("FileReader (JSON NoErrorHandling 1)")]
    [Smell(SymbolSmell.Internal)]
    public sealed class FileReader_JSON_NoErrorHandling_1_C : PatchedObject<FileReader_JSON_NoErrorHandling_1_C>, IDisposable
    {
        /// <summary>
        /// Update called before any successful Read outputs these default document and element
        /// values.
        /// </summary>
        global::System.Xml.Linq.XDocument Data = _VL_Xml_.System.XML.XDocument._Operations_.CreateDefault();
        global::System.Xml.Linq.XElement Root = _VL_Xml_.System.XML.XElement._Operations_.CreateDefault();
        /// <summary>
        /// Set by Read and cleared by Update. Two Reads between Updates therefore give only one On
        /// Completed pulse, carrying the second result.
        /// </summary>
        bool Completed;

        [CreateNew]
        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "jsDkcde7mOp8XVymk6U5Cu")]
        [return: Pin(IsState = true)]
        public static FileReader_JSON_NoErrorHandling_1_C Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("Q2iWAXgl3GDPCvxD5IfFJH", "DanbUvZu1LRrYJm6sUw7DR");
            return new FileReader_JSON_NoErrorHandling_1_C(Node_Context, PatchedObject.NewIdentity());
        }

        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "3GWcrjozYkr42JbwLKo5yb")]
        [return: Pin(Name = "State Output", IsState = true)]
        public FileReader_JSON_NoErrorHandling_1_C Read([Pin(Name = "File Path")] VL.Lib.IO.Path File_Path_In, [Pin(Name = "Encoding")] VL.Lib.Text.Encodings Encoding_In, [Pin(Name = "Deserialize Root Element Name")] string Deserialize_Root_Element_Name_In, [Pin(Name = "Write Array Attribute")] bool Write_Array_Attribute_In)
        {
            global::_CoreLibBasics_.IO.Path._Operations_.ToString(File_Path_In, out var path);
            // The entire file is loaded into one string before parsing.
            var json = global::System.IO.File.ReadAllText(path, VL.Lib.Text.Encodings.Get(Encoding_In));
            // The parsed document replaces the previous one in Data.
            _Operations_.ParseJSON_XDocument(json, Deserialize_Root_Element_Name_In, Write_Array_Attribute_In, out Data);
            // Only the root element is kept from the split; the other two outputs are discarded.
            _Operations_.XDocument_Split(Data, out Root, out _, out _);
            Completed = true;
            return this;
        }

        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "KtdBG9Y8hunt5F95Nc824a")]
        [return: Pin(Name = "State Output", IsState = true)]
        public FileReader_JSON_NoErrorHandling_1_C Update([Pin(Name = "Data")] out global::System.Xml.Linq.XDocument Data_Out, [Pin(Name = "Root")] out global::System.Xml.Linq.XElement Root_Out, [Pin(Name = "On Completed")] out bool On_Completed_Out)
        {
            Data_Out = Data;
            Root_Out = Root;
            On_Completed_Out = Completed;
            // Cleared right after it is reported, so On Completed stays true for a single Update.
            Completed = false;
            return this;
        }

        public void Dispose()
        {
        }

        public FileReader_JSON_NoErrorHandling_1_C() { }

        public FileReader_JSON_NoErrorHandling_1_C(NodeContext context, uint identity) : base(context, identity) { }
    }
}
