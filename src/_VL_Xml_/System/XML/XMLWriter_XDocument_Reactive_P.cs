/*
 * Subscribes to an observable of XDocuments and saves each document pushed by it to the current
 * file path, using a thread-pool task. Update refreshes the path and re-subscribes only when a
 * different observable object arrives. It also reads two counters that the save tasks change with
 * Interlocked operations: Running counts saves in flight, and Completed is a flag exchanged back
 * to 0 when read. Dispose ends the subscription but does not wait for saves already started.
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
    /// Saves each document arriving on Data to the file, off the main thread. In Progress while a save runs; On
    /// Completed for one frame after a save has finished.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "BGPmArtS39uQd1OGz9Hcoa")]
    [Name("XMLWriter (XDocument Reactive)")]
    [Smell(SymbolSmell.Internal)]
    public sealed class XMLWriter_XDocument_Reactive_P : PatchedObject<XMLWriter_XDocument_Reactive_P>, IDisposable
    {
        /// <summary>
        /// Per-thread slot checked by CreateDefault. When it is non-null, the call returns through
        /// CompilationHelper.ReportRecursive instead of constructing an instance.
        /// </summary>
        [ThreadStatic]
        static XMLWriter_XDocument_Reactive_P __instanceBeingConstructed__;

        /// <summary>
        /// Refreshed on every Update and copied by Save when a document arrives, so a path change
        /// affects only later documents.
        /// </summary>
        string Path = "";
        /// <summary>
        /// The observable currently subscribed, kept for the reference comparison in Update.
        /// </summary>
        global::System.IObservable<global::System.Xml.Linq.XDocument> Data;
        IDisposable Subscription;
        /// <summary>
        /// Saves started but not yet finished. It can exceed 1 when documents arrive faster than
        /// saves complete.
        /// </summary>
        int Running;
        /// <summary>
        /// Set to 1 by a finished save and cleared by Update. A failing save never sets it.
        /// </summary>
        int Completed;

        [CreateNew]
        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "iMiHqMxt7Dn3c7u59674zF")]
        [return: Pin(IsState = true)]
        public static XMLWriter_XDocument_Reactive_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("Q2iWAXgl3GDPCvxD5IfFJH", "BGPmArtS39uQd1OGz9Hcoa");
            return new XMLWriter_XDocument_Reactive_P(Node_Context, PatchedObject.NewIdentity());
        }

        [CreateDefault]
        [Element]
        [return: Pin(IsState = true)]
        public static XMLWriter_XDocument_Reactive_P CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return __instanceBeingConstructed__ = new XMLWriter_XDocument_Reactive_P(NodeContext.CurrentRoot.WithDefinitionId("Q2iWAXgl3GDPCvxD5IfFJH", "BGPmArtS39uQd1OGz9Hcoa"), PatchedObject.NewIdentity());
            }
            finally
            {
                // Runs in finally, so the slot is empty again after each call.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "0ixuLHOm3Ltw0IzgtqfHJx")]
        [return: Pin(Name = "State Output", IsState = true)]
        public XMLWriter_XDocument_Reactive_P Update([Pin(Name = "File Path")] VL.Lib.IO.Path File_Path_In, [Pin(Name = "Data")] global::System.IObservable<global::System.Xml.Linq.XDocument> Data_In, [Pin(Name = "In Progress")] out bool In_Progress_Out, [Pin(Name = "On Completed")] out bool On_Completed_Out)
        {
            global::_CoreLibBasics_.IO.Path._Operations_.ToString(File_Path_In, out Path);
            // Compared by reference, so passing the same observable again keeps the subscription.
            // A null input disposes the old subscription and leaves Subscription null.
            if (!ReferenceEquals(Data_In, Data))
            {
                Subscription?.Dispose();
                Data = Data_In;
                Subscription = Data_In?.Subscribe(Save);
            }
            In_Progress_Out = global::System.Threading.Volatile.Read(ref Running) > 0;
            // Exchange reads and clears in one step, so a save finishing between the two steps is
            // not lost. Two saves finishing before one Update still yield a single true.
            On_Completed_Out = global::System.Threading.Interlocked.Exchange(ref Completed, 0) > 0;
            return this;
        }

        void Save(global::System.Xml.Linq.XDocument document)
        {
            // The path is copied now because the task may run after a later Update has changed
            // Path.
            var path = Path;
            // Incremented before the task is queued, so an Update right after Save already reports
            // In Progress.
            global::System.Threading.Interlocked.Increment(ref Running);
            global::System.Threading.Tasks.Task.Run(() =>
            {
                // If Save throws, the exception stays inside the task, Completed is skipped, and
                // the finally block still runs.
                try
                {
                    document.Save(path);
                    global::System.Threading.Interlocked.Exchange(ref Completed, 1);
                }
                finally
                {
                    // Runs on success and failure alike, keeping Running balanced with the
                    // increment in Save.
                    global::System.Threading.Interlocked.Decrement(ref Running);
                }
            });
        }

        public void Dispose()
        {
            // Stops delivery of new documents. Tasks already queued still run and update the
            // counters.
            Subscription?.Dispose();
        }

        public XMLWriter_XDocument_Reactive_P() { }

        public XMLWriter_XDocument_Reactive_P(NodeContext context, uint identity) : base(context, identity) { }
    }
}
