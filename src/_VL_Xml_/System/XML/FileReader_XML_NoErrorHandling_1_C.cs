/*
 * Loads an XML file into an XDocument and reports it with a one-shot completion flag. Read opens
 * the file with the chosen encoding, loads it with the given LoadOptions, takes Root from the
 * document and sets Completed. Update outputs the latest Data and Root, and On Completed is true
 * only on the first Update after a Read. Exceptions from opening or loading the file reach the
 * caller of Read.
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
    /// Reads an XML file when Read is called; the next Update hands out the document and its root once with On Completed. Errors are thrown to the caller.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "lWAU9i9sbanH975ygBaeXZ")]
    [Name("FileReader (XML NoErrorHandling 1)")]
    [Smell(SymbolSmell.Internal)]
    public sealed class FileReader_XML_NoErrorHandling_1_C : PatchedObject<FileReader_XML_NoErrorHandling_1_C>, IDisposable
    {
        /// <summary>
        /// Update called before any successful Read outputs these default document and element
        /// values.
        /// </summary>
        global::System.Xml.Linq.XDocument Data = _VL_Xml_.System.XML.XDocument._Operations_.CreateDefault();
        global::System.Xml.Linq.XElement Root = _VL_Xml_.System.XML.XElement._Operations_.CreateDefault();
        /// <summary>
        /// Set by Read and cleared by Update. Several Reads between Updates give only one On
        /// Completed pulse.
        /// </summary>
        bool Completed;

        [CreateNew]
        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "TpjQHoIIwdB9QgiXyrhF3A")]
        [return: Pin(IsState = true)]
        public static FileReader_XML_NoErrorHandling_1_C Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("Q2iWAXgl3GDPCvxD5IfFJH", "lWAU9i9sbanH975ygBaeXZ");
            return new FileReader_XML_NoErrorHandling_1_C(Node_Context, PatchedObject.NewIdentity());
        }

        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "zMBYeqPDn4PpI5LJHqpBXB")]
        [return: Pin(Name = "State Output", IsState = true)]
        public FileReader_XML_NoErrorHandling_1_C Read([Pin(Name = "File Path")] VL.Lib.IO.Path File_Path_In, [Pin(Name = "Encoding")] VL.Lib.Text.Encodings Encoding_In, [Pin(Name = "Options")] global::System.Xml.Linq.LoadOptions Options_In)
        {
            global::_CoreLibBasics_.IO.Path._Operations_.ToString(File_Path_In, out var path);
            // The reader is disposed when loading ends, even if it throws. Data is assigned only
            // after Load returns, so a failed load leaves the previous document in place.
            using (var reader = new global::System.IO.StreamReader(path, VL.Lib.Text.Encodings.Get(Encoding_In)))
                Data = global::System.Xml.Linq.XDocument.Load(reader, Options_In);
            // Only the root element is kept from the split; the other two outputs are discarded.
            _Operations_.XDocument_Split(Data, out Root, out _, out _);
            Completed = true;
            return this;
        }

        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "HJfp9YD70f8G0dgZZwx8Z8")]
        [return: Pin(Name = "State Output", IsState = true)]
        public FileReader_XML_NoErrorHandling_1_C Update([Pin(Name = "Data")] out global::System.Xml.Linq.XDocument Data_Out, [Pin(Name = "Root")] out global::System.Xml.Linq.XElement Root_Out, [Pin(Name = "On Completed")] out bool On_Completed_Out)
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

        public FileReader_XML_NoErrorHandling_1_C() { }

        public FileReader_XML_NoErrorHandling_1_C(NodeContext context, uint identity) : base(context, identity) { }
    }
}
