/*
 * Converts an XML node to JSON text and writes it to a file synchronously inside Write, then lets
 * the next Update report completion for a single call. Write sets the Completed flag only after
 * the file has been written. Update copies that flag to On Completed and clears it, so a Write
 * followed by two Updates gives true, then false. In Progress is always false because no work
 * outlives the Write call.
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
    /// Writes an XML node as JSON text to a file when Write is called; the next Update reports On Completed once. Errors are thrown to the caller.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "WS1OHjhTcFke01xIHT0MPt")]
    [Name("FileWriter (JSON NoErrorHandling 1)")]
    [Smell(SymbolSmell.Internal)]
    public sealed class FileWriter_JSON_NoErrorHandling_1_C : PatchedObject<FileWriter_JSON_NoErrorHandling_1_C>, IDisposable
    {
        /// <summary>
        /// Set only after a successful write. If conversion or writing throws, it stays false.
        /// </summary>
        bool Completed;

        [CreateNew]
        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "eegcBlZuGN4gkRT2LprgK6")]
        [return: Pin(IsState = true)]
        public static FileWriter_JSON_NoErrorHandling_1_C Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("Q2iWAXgl3GDPCvxD5IfFJH", "WS1OHjhTcFke01xIHT0MPt");
            return new FileWriter_JSON_NoErrorHandling_1_C(Node_Context, PatchedObject.NewIdentity());
        }

        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "Kjtb6dHj5CinLGr0Q0rXBd")]
        [return: Pin(Name = "State Output", IsState = true)]
        public FileWriter_JSON_NoErrorHandling_1_C Write([Pin(Name = "Data")] global::System.Xml.Linq.XNode Data_In, [Pin(Name = "File Path")] VL.Lib.IO.Path File_Path_In, [Pin(Name = "Encoding")] VL.Lib.Text.Encodings Encoding_In, [Pin(Name = "Indent")] bool Indent_In, [Pin(Name = "Omit Root Object")] bool Omit_Root_Object_In)
        {
            // The path is converted to a plain string before it reaches File.WriteAllText.
            global::_CoreLibBasics_.IO.Path._Operations_.ToString(File_Path_In, out var path);
            _Operations_.ToJSON(Data_In, Indent_In, Omit_Root_Object_In, out var json);
            // Overwrites an existing file. Encodings.Get maps the pin value to a .NET encoding.
            global::System.IO.File.WriteAllText(path, json, VL.Lib.Text.Encodings.Get(Encoding_In));
            Completed = true;
            return this;
        }

        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "qe77k8MrSWrgu86d059P8z")]
        [return: Pin(Name = "State Output", IsState = true)]
        public FileWriter_JSON_NoErrorHandling_1_C Update([Pin(Name = "On Completed")] out bool On_Completed_Out, [Pin(Name = "In Progress")] out bool In_Progress_Out)
        {
            On_Completed_Out = Completed;
            In_Progress_Out = false;
            // Cleared after reading so On Completed is a one-call pulse. Several Writes before one
            // Update still give a single true.
            Completed = false;
            return this;
        }

        public void Dispose()
        {
        }

        public FileWriter_JSON_NoErrorHandling_1_C() { }

        public FileWriter_JSON_NoErrorHandling_1_C(NodeContext context, uint identity) : base(context, identity) { }
    }
}
