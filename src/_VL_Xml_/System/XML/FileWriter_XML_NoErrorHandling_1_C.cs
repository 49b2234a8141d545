/*
 * Saves an XDocument to a file synchronously inside Write and lets the next Update report it once.
 * Update reads the Completed flag and clears it in the same call, so a Write followed by two
 * Updates gives true, then false. In Progress is always false because the save finishes before
 * Write returns.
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
    /// Saves an XML document to a file when Write is called; the next Update reports On Completed once. Errors are thrown to the caller.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "hxtJmEmZMpsehuX4EFioSj")]
    [Name("FileWriter (XML NoErrorHandling 1)")]
    [Smell(SymbolSmell.Internal)]
    public sealed class FileWriter_XML_NoErrorHandling_1_C : PatchedObject<FileWriter_XML_NoErrorHandling_1_C>, IDisposable
    {
        /// <summary>
        /// True only between a completed Save and the next Update. A throwing Save never sets it.
        /// </summary>
        bool Completed;

        [CreateNew]
        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "ffna9GCqtZx8NOnpHrGtqq")]
        [return: Pin(IsState = true)]
        public static FileWriter_XML_NoErrorHandling_1_C Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("Q2iWAXgl3GDPCvxD5IfFJH", "hxtJmEmZMpsehuX4EFioSj");
            return new FileWriter_XML_NoErrorHandling_1_C(Node_Context, PatchedObject.NewIdentity());
        }

        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "SJoEqRUtKK58qnmYFEEGnz")]
        [return: Pin(Name = "State Output", IsState = true)]
        public FileWriter_XML_NoErrorHandling_1_C Write([Pin(Name = "Data")] global::System.Xml.Linq.XDocument Data_In, [Pin(Name = "File Path")] VL.Lib.IO.Path File_Path_In, [Pin(Name = "Options")] global::System.Xml.Linq.SaveOptions Options_In)
        {
            global::_CoreLibBasics_.IO.Path._Operations_.ToString(File_Path_In, out var path);
            // SaveOptions controls formatting; for example, DisableFormatting writes without
            // indentation. A null document throws here, before Completed is set.
            Data_In.Save(path, Options_In);
            Completed = true;
            return this;
        }

        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "MWx3g58yobxgb7yia0p52d")]
        [return: Pin(Name = "State Output", IsState = true)]
        public FileWriter_XML_NoErrorHandling_1_C Update([Pin(Name = "On Completed")] out bool On_Completed_Out, [Pin(Name = "In Progress")] out bool In_Progress_Out)
        {
            On_Completed_Out = Completed;
            In_Progress_Out = false;
            // Reset after copying so repeated Updates without a new Write report false.
            Completed = false;
            return this;
        }

        public void Dispose()
        {
        }

        public FileWriter_XML_NoErrorHandling_1_C() { }

        public FileWriter_XML_NoErrorHandling_1_C(NodeContext context, uint identity) : base(context, identity) { }
    }
}
