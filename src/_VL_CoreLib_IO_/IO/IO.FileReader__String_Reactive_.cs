/*
 * Reads a file's contents as text through a reactive chain. Update hands the path and three fixed
 * open settings to a FileNode. Its result, an IResourceProvider<Stream>, goes through a
 * ToObservable operation together with the Read flag. The resulting observable and the encoding
 * then feed a StringReader_Reactive_P, whose four outputs become this node's outputs. The three
 * child objects live in fields that Create builds, that Update replaces in place or on a copy when
 * the context is immutable, and that Dispose releases.
 */
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Reactive;
using VL.Lib.Text;
using _VL_Reactive_;

namespace _VL_CoreLib_IO_.IO
{
    #pragma warning disable 1591

    /// <summary>
    /// (IO.FileReader (String Reactive))
    /// </summary>
    [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
    [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "VTKOgdFcJJHYtIbc9l5dXz")]
    [global::System.Serializable]
    [global::VL.Core.CompilerServices.NameAttribute("FileReader (String Reactive)")]
    public sealed class FileReader_String_Reactive_P : global::VL.Core.PatchedObject<FileReader_String_Reactive_P>, global::System.IDisposable
    {
        /// <summary>
        /// Per-thread marker for the instance that CreateDefault is currently building. If a nested
        /// CreateDefault on the same thread sees it set, it reports recursion instead of
        /// constructing again. Each thread has its own slot, so parallel construction on other
        /// threads is not affected.
        /// </summary>
        [global::System.ThreadStaticAttribute]
        private static FileReader_String_Reactive_P __instanceBeingConstructed__;

        [VL.Core.CompilerServices.CreateNewAttribute]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "KyaQwWFvv3oOF1EFihzNI6")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static FileReader_String_Reactive_P Create([global::VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Tags the incoming context with this definition's document and persistent ids before
            // construction. The sub contexts made in __Create__ for the three children derive from
            // this tagged context.
            Node_Context = Node_Context.WithDefinitionId("PcdEIeqrXeZQCL5lc35ctR", "VTKOgdFcJJHYtIbc9l5dXz");
            // Construction and filling are two steps: the constructor only stores context and
            // identity, then __Create__ builds the three child fields and returns the same
            // instance.
            var instance = new FileReader_String_Reactive_P(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [VL.Core.CompilerServices.CreateDefaultAttribute]
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public static FileReader_String_Reactive_P CreateDefault()
        {
            // A marker that is already set means this call happened during another CreateDefault
            // on this thread, so the recursion is reported with the outer instance.
            if (__instanceBeingConstructed__ is object)
                return VL.AppServices.CompilationHelper.ReportRecursive<FileReader_String_Reactive_P>(__instanceBeingConstructed__);
            try
            {
                // No context is passed here, so the root node context is tagged with this
                // definition's ids and used instead.
                var instance = new FileReader_String_Reactive_P(NodeContext.CurrentRoot.WithDefinitionId("PcdEIeqrXeZQCL5lc35ctR", "VTKOgdFcJJHYtIbc9l5dXz"), NewIdentity());
                __instanceBeingConstructed__ = instance;
                return instance.__CreateDefault__();
            }
            finally
            {
                // Runs even when __CreateDefault__ throws, so a later call on this thread is not
                // mistaken for recursion.
                __instanceBeingConstructed__ = default;
            }
        }

        /// <summary>
        /// Reads all text and emits just one record.
        /// Set "Read" to true to trigger again.
        /// </summary>
        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(Name = "State Output", IsState = true)]
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "HCyEif45zyNPTrJX3heRoK")]
        [VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        public FileReader_String_Reactive_P Update(
            [VL.Core.Import.Pin(Name = "File Path")] global::VL.Lib.IO.Path File_Path_In,
            [VL.Core.Import.Pin(Name = "Encoding")] global::VL.Lib.Text.Encodings Encoding_In,
            [VL.Core.Import.Pin(Name = "Read")] bool Read_In,
            [VL.Core.Import.Pin(Name = "Output")] out global::System.IObservable<string> Output_Out,
            [VL.Core.Import.Pin(Name = "Progress")] out float Progress_Out,
            [VL.Core.Import.Pin(Name = "In Progress")] out bool In_Progress_Out,
            [VL.Core.Import.Pin(Name = "On Completed")] out bool On_Completed_Out)
        {
            // Reads the three fields into locals. The child Update calls work on these locals, and
            // the results are written back or copied only at the end.
            var __p_Jkhkx53SoJPHltl68JJKMk = this.__p_Jkhkx53SoJPHltl68JJKMk;
            var __p_HrFlVZJyot5L9KKlqoR90X = this.__p_HrFlVZJyot5L9KKlqoR90X;
            var __p_MeSMIeuS3xrGTMHauxHBYe = this.__p_MeSMIeuS3xrGTMHauxHBYe;
            // The file node gets the path plus the static settings declared at the bottom of the
            // class: FileMode Open, FileAccess Read and FileShare Read. Its result is a separate
            // value, so the local file-node reference itself is not replaced.
            var _node_109f4fcf165f4f92b5c9ed880e935ae0_output = __p_Jkhkx53SoJPHltl68JJKMk.Update(File_Path_In, __v_JFesFe2smhwNZE9DaXrYzU, __v_EIEUVgH1LMzQK7x7G0Q3ee, __v_Uie5djIYQL4LYQThNH7avk);
            var _node_05beff8a3a8d4135b436b224e32732de_output = Read_In;
            var _node_1c09b2741e4d446d8f77cf71cd685e60_output = __p_HrFlVZJyot5L9KKlqoR90X;
            // The ToObservable operation receives the file node's output and Read_In. It writes
            // its possibly new state into the _node_1c09 local and yields the observable of stream
            // providers that feeds the string reader.
            _VL_Reactive_.Reactive.ToObservable._Operations_.Update_H<global::VL.Lib.Basics.Resources.IResourceProvider<global::System.IO.Stream>>(__p_HrFlVZJyot5L9KKlqoR90X, _node_109f4fcf165f4f92b5c9ed880e935ae0_output, _node_05beff8a3a8d4135b436b224e32732de_output, out _node_1c09b2741e4d446d8f77cf71cd685e60_output, out global::System.IObservable<global::VL.Lib.Basics.Resources.IResourceProvider<global::System.IO.Stream>> _node_7b3ec34678c746d597410d227985995d_output);
            var _node_f4e06e796bf54b2987307d4702014440_output = Encoding_In;
            var _node_ef6aa22ccca74ba4b5d07fe0c57ec7e7_output = __p_MeSMIeuS3xrGTMHauxHBYe;
            // The string reader returns its own next state, which is kept for the field. It also
            // returns the text observable, progress, in-progress and completed values, in that
            // order.
            _node_ef6aa22ccca74ba4b5d07fe0c57ec7e7_output = __p_MeSMIeuS3xrGTMHauxHBYe.Update(_node_7b3ec34678c746d597410d227985995d_output, _node_f4e06e796bf54b2987307d4702014440_output, out var _node_d29610b4c94a4605b2f26f7354f1573d_output, out var _node_e5d2c9bbd51f42f091e6f095974e445f_output, out var _node_deac548006274e59b04433c5f9d78ce8_output, out var _node_a79bf55454db417582dc2f8d93ccf0e1_output);
            var output = _node_d29610b4c94a4605b2f26f7354f1573d_output;
            var progress = _node_e5d2c9bbd51f42f091e6f095974e445f_output;
            var inProgress = _node_deac548006274e59b04433c5f9d78ce8_output;
            var onCompleted = _node_a79bf55454db417582dc2f8d93ccf0e1_output;
            Output_Out = output;
            Progress_Out = progress;
            In_Progress_Out = inProgress;
            On_Completed_Out = onCompleted;
            // Starts as this instance. In a mutable context it stays this; in an immutable context
            // it is replaced by a copy only when some field value differs.
            var stateOutput = this;
            // Support for immutable nodes
            if (__GetContext__().IsImmutable)
            {
                // Under an immutable context, only the value of this.__p_Jkhkx53SoJPHltl68JJKMk is
                // kept, so an Update that changes no field returns this same instance. If any of
                // the three fields differs, a copy is made instead, so callers must always use the
                // returned state.
                if (!(object.Equals(__p_Jkhkx53SoJPHltl68JJKMk, this.__p_Jkhkx53SoJPHltl68JJKMk) 
                    && object.Equals(_node_1c09b2741e4d446d8f77cf71cd685e60_output, this.__p_HrFlVZJyot5L9KKlqoR90X) 
                    && object.Equals(_node_ef6aa22ccca74ba4b5d07fe0c57ec7e7_output, this.__p_MeSMIeuS3xrGTMHauxHBYe)))
                {
                    // The copy constructor shares the three child references, which are then
                    // overwritten with this update's values. The original instance keeps its old
                    // field values.
                    stateOutput = new FileReader_String_Reactive_P(this);
                    stateOutput.__p_Jkhkx53SoJPHltl68JJKMk = __p_Jkhkx53SoJPHltl68JJKMk;
                    stateOutput.__p_HrFlVZJyot5L9KKlqoR90X = _node_1c09b2741e4d446d8f77cf71cd685e60_output;
                    stateOutput.__p_MeSMIeuS3xrGTMHauxHBYe = _node_ef6aa22ccca74ba4b5d07fe0c57ec7e7_output;
                }
            }
            else
            {
                // Mutable path: all three fields are written back in place. The file-node field
                // gets back the same reference read at the top, because FileNode.Update's result
                // went to another local.
                this.__p_Jkhkx53SoJPHltl68JJKMk = __p_Jkhkx53SoJPHltl68JJKMk;
                this.__p_HrFlVZJyot5L9KKlqoR90X = _node_1c09b2741e4d446d8f77cf71cd685e60_output;
                this.__p_MeSMIeuS3xrGTMHauxHBYe = _node_ef6aa22ccca74ba4b5d07fe0c57ec7e7_output;
            }

            // Callers must keep this returned state. Under an immutable context it may be a
            // different object than the one Update was called on.
            return stateOutput;
        }

        /// <summary>
        /// File node child; holds the open settings and produces the stream provider for the
        /// current path.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "Jkele26SvBORsju66VTTKw", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.Lib.IO.FileNode __p_Jkhkx53SoJPHltl68JJKMk;

        /// <summary>
        /// Reactive state that turns the stream provider into an observable, driven by the Read
        /// input.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "HrZqIWCqkx4R3MLkseT81R", IsManaged = true, IsAutoGenerated = true)]
        public global::VL.Lib.Reactive.ToObservable<global::VL.Lib.Basics.Resources.IResourceProvider<global::System.IO.Stream>> __p_HrFlVZJyot5L9KKlqoR90X;

        /// <summary>
        /// Child string reader that consumes the observable of stream providers and produces the
        /// text and progress outputs.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "MeCIHgkX0njEHKPeqyLGMd", IsManaged = true, IsAutoGenerated = true)]
        [VL.Core.CompilerServices.NameAttribute("StringReader (Reactive)")]
        public StringReader_Reactive_P __p_MeSMIeuS3xrGTMHauxHBYe;

        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)] 
        public FileReader_String_Reactive_P __Create__([VL.Core.Import.Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] global::VL.Core.NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException if nested node creation has nearly used
            // up the stack, rather than letting the process overflow.
            System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var factories = Node_Context;
            var __p_MeSMIeuS3xrGTMHauxHBYe = this.__p_MeSMIeuS3xrGTMHauxHBYe;
            // Children are created in the order string reader, observable, file node. Each one
            // gets a sub context keyed by its own persistent id, so their identities stay stable
            // across runs.
            __p_MeSMIeuS3xrGTMHauxHBYe = StringReader_Reactive_P.Create(factories.CreateSubContext("PcdEIeqrXeZQCL5lc35ctR", "MeCIHgkX0njEHKPeqyLGMd"));
            var __p_HrFlVZJyot5L9KKlqoR90X = this.__p_HrFlVZJyot5L9KKlqoR90X;
            _VL_Reactive_.Reactive.ToObservable._Operations_.Create_H<global::VL.Lib.Basics.Resources.IResourceProvider<global::System.IO.Stream>>(factories.CreateSubContext("PcdEIeqrXeZQCL5lc35ctR", "HrZqIWCqkx4R3MLkseT81R"), out __p_HrFlVZJyot5L9KKlqoR90X);
            var __p_Jkhkx53SoJPHltl68JJKMk = this.__p_Jkhkx53SoJPHltl68JJKMk;
            __p_Jkhkx53SoJPHltl68JJKMk = new global::VL.Lib.IO.FileNode(factories.CreateSubContext("PcdEIeqrXeZQCL5lc35ctR", "Jkele26SvBORsju66VTTKw"));
            var stateOutput = this;
            // Stores the three new children on this instance and returns it; no copy is made
            // during creation.
            stateOutput.__p_MeSMIeuS3xrGTMHauxHBYe = __p_MeSMIeuS3xrGTMHauxHBYe;
            stateOutput.__p_HrFlVZJyot5L9KKlqoR90X = __p_HrFlVZJyot5L9KKlqoR90X;
            stateOutput.__p_Jkhkx53SoJPHltl68JJKMk = __p_Jkhkx53SoJPHltl68JJKMk;
            return stateOutput;
        }

        [VL.Core.Import.SmellAttribute((VL.Core.SymbolSmell)8)]
        [return: VL.Core.Import.Pin(IsState = true)] 
        public FileReader_String_Reactive_P __CreateDefault__()
        {
            var stateOutput = this;
            // The default state leaves the file node and the observable state as null and builds
            // only a default string reader.
            stateOutput.__p_Jkhkx53SoJPHltl68JJKMk = default;
            stateOutput.__p_HrFlVZJyot5L9KKlqoR90X = default;
            stateOutput.__p_MeSMIeuS3xrGTMHauxHBYe = StringReader_Reactive_P.CreateDefault();
            return stateOutput;
        }

        public void Dispose()
        {
            // The try block is empty; the finally block passes each child in turn to
            // ShieldedDisposeForManagedFields, in the order file node, observable, string reader.
            try
            {
            }
            finally
            {
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_Jkhkx53SoJPHltl68JJKMk);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_HrFlVZJyot5L9KKlqoR90X);
                VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(__p_MeSMIeuS3xrGTMHauxHBYe);
            }
        }

        /// <summary>
        /// Makes this node's app host current if no host is current, then runs the public Dispose,
        /// so disposal of the children happens with a host in place.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using(__GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// Leaves all three child fields null; a usable instance comes from Create or
        /// CreateDefault.
        /// </summary>
        public FileReader_String_Reactive_P()
        {
        }

        public FileReader_String_Reactive_P(global::VL.Core.NodeContext context, uint identity)
            : base(context, identity)
        {
        }

        /// <summary>
        /// Shallow copy: the new instance points to the same child objects as the other one, so
        /// changes inside a child are seen through both.
        /// </summary>
        public FileReader_String_Reactive_P(FileReader_String_Reactive_P other) : base(other)
        {
            __p_Jkhkx53SoJPHltl68JJKMk = other.__p_Jkhkx53SoJPHltl68JJKMk;
            __p_HrFlVZJyot5L9KKlqoR90X = other.__p_HrFlVZJyot5L9KKlqoR90X;
            __p_MeSMIeuS3xrGTMHauxHBYe = other.__p_MeSMIeuS3xrGTMHauxHBYe;
        }

        /// <summary>
        /// For each field, takes the dictionary entry whose key is the field's name, or the current
        /// value when that key is absent. It then delegates to __WITH__, which decides between
        /// in-place update and copy.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.Lib.IO.FileNode>(values, "__p_Jkele26SvBORsju66VTTKw", ref __p_Jkhkx53SoJPHltl68JJKMk), 
                VL.AppServices.CompilationHelper.GetValueOrExisting<global::VL.Lib.Reactive.ToObservable<global::VL.Lib.Basics.Resources.IResourceProvider<global::System.IO.Stream>>>(values, "__p_HrZqIWCqkx4R3MLkseT81R", ref __p_HrFlVZJyot5L9KKlqoR90X), 
                VL.AppServices.CompilationHelper.GetValueOrExisting<StringReader_Reactive_P>(values, "__p_MeCIHgkX0njEHKPeqyLGMd", ref __p_MeSMIeuS3xrGTMHauxHBYe));
        }

        internal FileReader_String_Reactive_P __WITH__(global::VL.Lib.IO.FileNode __p_Jkhkx53SoJPHltl68JJKMk, global::VL.Lib.Reactive.ToObservable<global::VL.Lib.Basics.Resources.IResourceProvider<global::System.IO.Stream>> __p_HrFlVZJyot5L9KKlqoR90X, StringReader_Reactive_P __p_MeSMIeuS3xrGTMHauxHBYe)
        {
            var _this = this;
            if (__GetContext__().IsImmutable)
            {
                // Same rule as in Update: if every value object.Equals the current field, this
                // instance is returned unchanged. Otherwise a copy carries the new values and the
                // original stays as it was.
                if (!(object.Equals(__p_Jkhkx53SoJPHltl68JJKMk, _this.__p_Jkhkx53SoJPHltl68JJKMk)
                    && object.Equals(__p_HrFlVZJyot5L9KKlqoR90X, _this.__p_HrFlVZJyot5L9KKlqoR90X) 
                    && object.Equals(__p_MeSMIeuS3xrGTMHauxHBYe, _this.__p_MeSMIeuS3xrGTMHauxHBYe)))
                {
                    _this = new global::_VL_CoreLib_IO_.IO.FileReader_String_Reactive_P(this);
                    _this.__p_Jkhkx53SoJPHltl68JJKMk = __p_Jkhkx53SoJPHltl68JJKMk;
                    _this.__p_HrFlVZJyot5L9KKlqoR90X = __p_HrFlVZJyot5L9KKlqoR90X;
                    _this.__p_MeSMIeuS3xrGTMHauxHBYe = __p_MeSMIeuS3xrGTMHauxHBYe;
                }
            }
            else
            {
                // Mutable context: overwrites the fields on this instance and returns it.
                _this.__p_Jkhkx53SoJPHltl68JJKMk = __p_Jkhkx53SoJPHltl68JJKMk;
                _this.__p_HrFlVZJyot5L9KKlqoR90X = __p_HrFlVZJyot5L9KKlqoR90X;
                _this.__p_MeSMIeuS3xrGTMHauxHBYe = __p_MeSMIeuS3xrGTMHauxHBYe;
            }
            return _this;
        }

        /// <summary>
        /// Keys are the field names themselves; any other key, including null, returns null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__p_Jkele26SvBORsju66VTTKw")
            {
                return __p_Jkhkx53SoJPHltl68JJKMk;
            }
            if (key == "__p_HrZqIWCqkx4R3MLkseT81R")
            {
                return __p_HrFlVZJyot5L9KKlqoR90X;
            }
            if (key == "__p_MeCIHgkX0njEHKPeqyLGMd")
            {
                return __p_MeSMIeuS3xrGTMHauxHBYe;
            }
            return default;
        }

        /// <summary>
        /// Static, so one value is shared by every instance. It is deserialized once at type
        /// initialization from the text "Open"; the next two fields follow the same pattern with
        /// "Read" for access and "Read" for sharing.
        /// </summary>
        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "JFesFe2smhwNZE9DaXrYzU", IsAutoGenerated = true)]
        [VL.Core.CompilerServices.NameAttribute("File Mode")]
        public static global::System.IO.FileMode __v_JFesFe2smhwNZE9DaXrYzU = VL.AppServices.CompilationHelper.Deserialize<global::System.IO.FileMode>("Open", false, "PcdEIeqrXeZQCL5lc35ctR", "JFesFe2smhwNZE9DaXrYzU");

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "EIEUVgH1LMzQK7x7G0Q3ee", IsAutoGenerated = true)]
        [VL.Core.CompilerServices.NameAttribute("File Access")]
        public static global::System.IO.FileAccess __v_EIEUVgH1LMzQK7x7G0Q3ee = VL.AppServices.CompilationHelper.Deserialize<global::System.IO.FileAccess>("Read", false, "PcdEIeqrXeZQCL5lc35ctR", "EIEUVgH1LMzQK7x7G0Q3ee");

        [VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "Uie5djIYQL4LYQThNH7avk", IsAutoGenerated = true)]
        [VL.Core.CompilerServices.NameAttribute("File Share")]
        public static global::System.IO.FileShare __v_Uie5djIYQL4LYQThNH7avk = VL.AppServices.CompilationHelper.Deserialize<global::System.IO.FileShare>("Read", false, "PcdEIeqrXeZQCL5lc35ctR", "Uie5djIYQL4LYQThNH7avk");
    }
}
