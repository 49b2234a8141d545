/*
 * Runs a JSON file writer (FileWriter_JSON_NoErrorHandling_1_C) inside a TryStateful2 region,
 * which adds a Success flag and an Error Message to the writer's On Completed and In Progress
 * flags. Each Update call works in two steps: the first lambda builds a state object holding a new
 * inner writer, and the second restores that state, calls Write when the Write pin is true, and
 * always calls the writer's Update to read its flags. The node keeps its last inputs and the try
 * state in slot fields. In an immutable context, any change to these produces a new copy of the
 * node; otherwise the fields are overwritten in place. Create builds the TryStateful2 that Update
 * reads, so it has to run first.
 */
using System;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Lib.IO;
using VL.Lib.Text;
using VL.Lib.Reactive;
using VL.Lib.Animation;
using VL.Lib.Collections;
using System.Collections.Generic;
using System.IO;
using VL.Lib.Basics.Resources;
using System.Xml.Linq;
using System.Collections.Immutable;
using System.Runtime.Versioning;
using System.Reactive.Concurrency;
using VL.Lib.Basics.Imaging;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.Control;
using VL.AppServices;

namespace _VL_Xml_.IO
{
    /// <summary>
    /// The node class. Besides Update and its slot fields, it overrides __With__ and
    /// __ReadProperty__ so its stored inputs can be read and replaced by field name.
    /// </summary>
    [Serializable]
    [VL.AppServices.CompilerServices.Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "LO88FkQGM7lCC7yFyPF78A")]
    [VL.Core.CompilerServices.NameAttribute("FileWriter (JSON 1)")]
    [Smell(SymbolSmell.Internal)]
    public sealed class FileWriter_JSON_1_P : PatchedObject<FileWriter_JSON_1_P>, IDisposable
    {
        [CreateNew]
        [VL.AppServices.CompilerServices.Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "Q5kZ2h25AT5PDKvbxdRx0r")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static FileWriter_JSON_1_P Create([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Stamps the incoming context with this node's definition ids before the instance is
            // built; CreateDefault stamps NodeContext.CurrentRoot with the same pair.
            Node_Context = Node_Context.WithDefinitionId("Q2iWAXgl3GDPCvxD5IfFJH", "LO88FkQGM7lCC7yFyPF78A");
            var nodeInstance = new FileWriter_JSON_1_P(Node_Context, NewIdentity());
            // Field setup is left to __Create__, which gives the new instance a fresh TryStateful2
            // and default input slots.
            return nodeInstance.__Create__(Node_Context);
        }

        [VL.AppServices.CompilerServices.Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "Q12drxdkT2WM6EDUBVzE8k")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public FileWriter_JSON_1_P Update(
            [Pin(Name = "Data")] XNode Data_In
            , [Pin(Name = "File Path")] VL.Lib.IO.Path File_Path_In
            , [Pin(Name = "Encoding")] Encodings Encoding_In
            , [Pin(Name = "Indent")] bool Indent_In
            , [Pin(Name = "Omit Root Object")] bool Omit_Root_Object_In
            , [Pin(Name = "Write")] bool Write_In
            , [Pin(Name = "On Completed")] out bool On_Completed_Out
            , [Pin(Name = "In Progress")] out bool In_Progress_Out
            , [Pin(Name = "Success")] out bool Success_Out
            , [Pin(Name = "Error Message")] out string Error_Message_Out
        )
        {
            // Local copy of the try state field; after the call it is compared with the field to
            // decide whether an immutable context needs a new node instance.
            TryStateful2<object> tryState = __p_DDDct97J6WBP6E8xgxrJbO;
            // Captured by both lambdas, so the inner writer's sub context and the state restore
            // both use this node's context.
            var nc_14 = __GetContext__();
            
            bool onCompleted;
            bool inProgress;
            bool success;
            string errorMessage;
            // Each false argument sits just before the out parameter it pairs with (onCompleted,
            // inProgress, success); errorMessage has no such value.
            tryState.Update<bool, bool>(
                () =>
                {
                    // MakeCurrentIfNone provides an app host frame while the inner writer is
                    // created, and the using disposes that frame when the block ends.
                    using(AppHost.Frame _VLframe = __GetAppHost__().MakeCurrentIfNone())
                    {
                        // The state object has exactly one field, the inner writer, created under
                        // a sub context of this node.
                        var _VLstate = new __LjXFhnynyoAQVuocutQqd6();
                        _VLstate.__p_FQnrU6t90UCSJ1tInIz5XH = _VL_Xml_.System.XML.FileWriter_JSON_NoErrorHandling_1_C.Create(nc_14.CreateSubContext("Q2iWAXgl3GDPCvxD5IfFJH", "FQiwG8r71HUZC4cEiAq7OH"));
                        return _VLstate;
                    }
                },
                s_12 =>
                {
                    using(AppHost.Frame _VLframe = __GetAppHost__().MakeCurrentIfNone())
                    {
                        // Turns the state handed back by the try state into the private nested
                        // class before its writer is used.
                        var _VLstate = CompilationHelper.Restore<__LjXFhnynyoAQVuocutQqd6>(s_12, nc_14);
                        var writer = _VLstate.__p_FQnrU6t90UCSJ1tInIz5XH;
                        // Write is called only on frames where the Write pin is true, while the
                        // writer's Update below runs on every frame. For example, if Write is true
                        // on one frame and false on the next three, Write runs once and all four
                        // frames read the writer's completion and progress flags.
                        if(Write_In)
                        {
                            writer = writer.Write(Data_In, File_Path_In, Encoding_In, Indent_In, Omit_Root_Object_In);
                        }
                        writer = writer.Update(out var __on_completed__, out var __in_progress__);
                        var writerCompleted = __on_completed__;
                        var writerInProgress = __in_progress__;
                        // In an immutable context, the state object is copied only when the writer
                        // instance changed, so the previous state object is left as it was. In a
                        // mutable context the field is simply overwritten.
                        if(__GetContext__().IsImmutable)
                        {
                            if(!object.Equals(writer, _VLstate.__p_FQnrU6t90UCSJ1tInIz5XH))
                            {
                                _VLstate = new __LjXFhnynyoAQVuocutQqd6(_VLstate);
                                _VLstate.__p_FQnrU6t90UCSJ1tInIz5XH = writer;
                            }
                        }
                        else
                        {
                            _VLstate.__p_FQnrU6t90UCSJ1tInIz5XH = writer;
                        }
                        // The order matters: the state comes first, then the two bools that the
                        // try state passes out as onCompleted and inProgress.
                        return Tuple.Create<object, bool, bool>(_VLstate, writerCompleted, writerInProgress);
                    }
                },
                false,
                out onCompleted,
                false,
                out inProgress,
                false,
                out success,
                out errorMessage
            );On_Completed_Out = onCompleted;In_Progress_Out = inProgress;Success_Out = success;Error_Message_Out = errorMessage;var __instance__ = this;
            // The node itself follows the same rule as its state. Every input and the try state
            // are compared with the stored slots; any difference yields a copy with all the new
            // values, otherwise this instance is returned. For example, if only Indent goes from
            // false to true, one new instance is made with the Indent slot set to true and
            // everything else copied.
            if(__GetContext__().IsImmutable)
            {
                if(!(object.Equals(Data_In, __slot_T81G5z1cRjzMOfAhlCCBEY) && object.Equals(File_Path_In, __slot_TK1YyzdjL60MLLsYUgLduE) && object.Equals(Encoding_In, __slot_EZ2sXogtJLjMD1dS1T7DVo) && Indent_In == __slot_SeIn6mXK0dSOnUKpSi7ZrJ && Omit_Root_Object_In == __slot_THcUaX9C1hZQYR1KrbSMNk && Write_In == __slot_MwiI9W06XYmNWBAADBknvK && object.Equals(tryState, __p_DDDct97J6WBP6E8xgxrJbO)))
                {
                    __instance__ = new FileWriter_JSON_1_P(this);
                    __instance__.__slot_T81G5z1cRjzMOfAhlCCBEY = Data_In;
                    __instance__.__slot_TK1YyzdjL60MLLsYUgLduE = File_Path_In;
                    __instance__.__slot_EZ2sXogtJLjMD1dS1T7DVo = Encoding_In;
                    __instance__.__slot_SeIn6mXK0dSOnUKpSi7ZrJ = Indent_In;
                    __instance__.__slot_THcUaX9C1hZQYR1KrbSMNk = Omit_Root_Object_In;
                    __instance__.__slot_MwiI9W06XYmNWBAADBknvK = Write_In;
                    __instance__.__p_DDDct97J6WBP6E8xgxrJbO = tryState;
                }
            }
            else
            {
                __slot_T81G5z1cRjzMOfAhlCCBEY = Data_In;
                __slot_TK1YyzdjL60MLLsYUgLduE = File_Path_In;
                __slot_EZ2sXogtJLjMD1dS1T7DVo = Encoding_In;
                __slot_SeIn6mXK0dSOnUKpSi7ZrJ = Indent_In;
                __slot_THcUaX9C1hZQYR1KrbSMNk = Omit_Root_Object_In;
                __slot_MwiI9W06XYmNWBAADBknvK = Write_In;
                __p_DDDct97J6WBP6E8xgxrJbO = tryState;
            }
            
            return __instance__;
        }
        
        /// <summary>
        /// Marks, per thread, the instance that CreateDefault is currently building, so re-entry on
        /// the same thread can be detected.
        /// </summary>
        [ThreadStatic]
        private static FileWriter_JSON_1_P __instanceBeingConstructed__;
        
        [CreateDefault]
        [VL.AppServices.CompilerServices.Element]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static FileWriter_JSON_1_P CreateDefault()
        {
            // When CreateDefault is re-entered on this thread while an instance is still being
            // built, the in-progress instance goes to ReportRecursive and no second construction
            // starts.
            if (__instanceBeingConstructed__ != null) 
                return CompilationHelper.ReportRecursive<FileWriter_JSON_1_P>(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new FileWriter_JSON_1_P(NodeContext.CurrentRoot.WithDefinitionId("Q2iWAXgl3GDPCvxD5IfFJH", "LO88FkQGM7lCC7yFyPF78A"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // The marker is cleared in finally, so a throw during construction does not make
                // later calls look recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [return: Pin(IsState = true)]
        public FileWriter_JSON_1_P __Create__([Pin(Name = "Node Context", Visibility = VL.Model.PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Throws InsufficientExecutionStackException when too little stack is left, instead of
            // letting deep nesting overflow.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();

            var x = __p_DDDct97J6WBP6E8xgxrJbO;
            // Whatever the field held before is replaced by a fresh TryStateful2, so a newly
            // created node starts with no inner writer state.
            x = new TryStateful2<object>();
            var __instance__ = this;
            __p_DDDct97J6WBP6E8xgxrJbO = x;
            __slot_MwiI9W06XYmNWBAADBknvK = default;
            // Path, encoding and data slots get their library defaults; the three bool slots are
            // false.
            __slot_TK1YyzdjL60MLLsYUgLduE = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            __slot_EZ2sXogtJLjMD1dS1T7DVo = _CoreLibBasics_.Text.Encodings._Operations_.CreateDefault();
            __slot_T81G5z1cRjzMOfAhlCCBEY = _VL_Xml_.System.XML.XNode._Operations_.CreateDefault();
            __slot_SeIn6mXK0dSOnUKpSi7ZrJ = default;
            __slot_THcUaX9C1hZQYR1KrbSMNk = default;
            return __instance__;
        }

        [return: Pin(IsState = true)]
        public FileWriter_JSON_1_P __CreateDefault__()
        {
            var __instance__ = this;
            __slot_MwiI9W06XYmNWBAADBknvK = default;
            __slot_TK1YyzdjL60MLLsYUgLduE = _CoreLibBasics_.IO.Path._Operations_.CreateDefault();
            __slot_EZ2sXogtJLjMD1dS1T7DVo = _CoreLibBasics_.Text.Encodings._Operations_.CreateDefault();
            __slot_T81G5z1cRjzMOfAhlCCBEY = _VL_Xml_.System.XML.XNode._Operations_.CreateDefault();
            __slot_SeIn6mXK0dSOnUKpSi7ZrJ = default;
            __slot_THcUaX9C1hZQYR1KrbSMNk = default;
            // Unlike __Create__, this path leaves the try state null instead of building a
            // TryStateful2.
            __p_DDDct97J6WBP6E8xgxrJbO = null;
            return __instance__;
        }

        /// <summary>
        /// Only the try state is disposed, through ShieldedDisposeForManagedFields, and that call
        /// sits in finally.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__p_DDDct97J6WBP6E8xgxrJbO);
            }
        }
        
        /// <summary>
        /// The explicit interface version runs the public Dispose inside an app host frame, made
        /// current only if none is.
        /// </summary>
        void IDisposable.Dispose()
        {
            using(AppHost.Frame _VLframe = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        public FileWriter_JSON_1_P() { }
        
        public FileWriter_JSON_1_P(NodeContext context, uint identity) : base(context, identity) { }
        
        /// <summary>
        /// Copies field values, so a reference-type field such as the try state points to the same
        /// object in both instances.
        /// </summary>
        public FileWriter_JSON_1_P(FileWriter_JSON_1_P other) : base(other)
        {
            __slot_MwiI9W06XYmNWBAADBknvK = other.__slot_MwiI9W06XYmNWBAADBknvK;
            __slot_TK1YyzdjL60MLLsYUgLduE = other.__slot_TK1YyzdjL60MLLsYUgLduE;
            __slot_EZ2sXogtJLjMD1dS1T7DVo = other.__slot_EZ2sXogtJLjMD1dS1T7DVo;
            __slot_T81G5z1cRjzMOfAhlCCBEY = other.__slot_T81G5z1cRjzMOfAhlCCBEY;
            __slot_SeIn6mXK0dSOnUKpSi7ZrJ = other.__slot_SeIn6mXK0dSOnUKpSi7ZrJ;
            __slot_THcUaX9C1hZQYR1KrbSMNk = other.__slot_THcUaX9C1hZQYR1KrbSMNk;
            __p_DDDct97J6WBP6E8xgxrJbO = other.__p_DDDct97J6WBP6E8xgxrJbO;
        }

        /// <summary>
        /// Each field is looked up by its own name in values through GetValueOrExisting, with the
        /// current field passed by ref, and the results go to __WITH__.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(
                CompilationHelper.GetValueOrExisting(values, "__slot_MwiI9W06XYmNWBAADBknvK", ref __slot_MwiI9W06XYmNWBAADBknvK),
                CompilationHelper.GetValueOrExisting(values, "__slot_TK1YyzdjL60MLLsYUgLduE", ref __slot_TK1YyzdjL60MLLsYUgLduE),
                CompilationHelper.GetValueOrExisting(values, "__slot_EZ2sXogtJLjMD1dS1T7DVo", ref __slot_EZ2sXogtJLjMD1dS1T7DVo),
                CompilationHelper.GetValueOrExisting(values, "__slot_T81G5z1cRjzMOfAhlCCBEY", ref __slot_T81G5z1cRjzMOfAhlCCBEY),
                CompilationHelper.GetValueOrExisting(values, "__slot_SeIn6mXK0dSOnUKpSi7ZrJ", ref __slot_SeIn6mXK0dSOnUKpSi7ZrJ),
                CompilationHelper.GetValueOrExisting(values, "__slot_THcUaX9C1hZQYR1KrbSMNk", ref __slot_THcUaX9C1hZQYR1KrbSMNk),
                CompilationHelper.GetValueOrExisting(values, "__p_DDDct97J6WBP6E8xgxrJbO", ref __p_DDDct97J6WBP6E8xgxrJbO)
                );
        }

        /// <summary>
        /// Follows the same rule as Update: in an immutable context a new copy is made only if some
        /// value differs, and in a mutable context this instance is changed in place and returned.
        /// </summary>
        internal FileWriter_JSON_1_P __WITH__(bool __slot_MwiI9W06XYmNWBAADBknvK, VL.Lib.IO.Path __slot_TK1YyzdjL60MLLsYUgLduE, Encodings __slot_EZ2sXogtJLjMD1dS1T7DVo, XNode __slot_T81G5z1cRjzMOfAhlCCBEY, bool __slot_SeIn6mXK0dSOnUKpSi7ZrJ, bool __slot_THcUaX9C1hZQYR1KrbSMNk, TryStateful2<object> __p_DDDct97J6WBP6E8xgxrJbO)
        {
            var __instance__ = this;
            if(__GetContext__().IsImmutable)
            {
                if(!(__slot_MwiI9W06XYmNWBAADBknvK == this.__slot_MwiI9W06XYmNWBAADBknvK && object.Equals(__slot_TK1YyzdjL60MLLsYUgLduE, this.__slot_TK1YyzdjL60MLLsYUgLduE) && object.Equals(__slot_EZ2sXogtJLjMD1dS1T7DVo, this.__slot_EZ2sXogtJLjMD1dS1T7DVo) && object.Equals(__slot_T81G5z1cRjzMOfAhlCCBEY, this.__slot_T81G5z1cRjzMOfAhlCCBEY) && __slot_SeIn6mXK0dSOnUKpSi7ZrJ == this.__slot_SeIn6mXK0dSOnUKpSi7ZrJ && __slot_THcUaX9C1hZQYR1KrbSMNk == this.__slot_THcUaX9C1hZQYR1KrbSMNk && object.Equals(__p_DDDct97J6WBP6E8xgxrJbO, this.__p_DDDct97J6WBP6E8xgxrJbO)))
                {
                    __instance__ = new FileWriter_JSON_1_P(this);
                    __instance__.__slot_MwiI9W06XYmNWBAADBknvK = __slot_MwiI9W06XYmNWBAADBknvK;
                    __instance__.__slot_TK1YyzdjL60MLLsYUgLduE = __slot_TK1YyzdjL60MLLsYUgLduE;
                    __instance__.__slot_EZ2sXogtJLjMD1dS1T7DVo = __slot_EZ2sXogtJLjMD1dS1T7DVo;
                    __instance__.__slot_T81G5z1cRjzMOfAhlCCBEY = __slot_T81G5z1cRjzMOfAhlCCBEY;
                    __instance__.__slot_SeIn6mXK0dSOnUKpSi7ZrJ = __slot_SeIn6mXK0dSOnUKpSi7ZrJ;
                    __instance__.__slot_THcUaX9C1hZQYR1KrbSMNk = __slot_THcUaX9C1hZQYR1KrbSMNk;
                    __instance__.__p_DDDct97J6WBP6E8xgxrJbO = __p_DDDct97J6WBP6E8xgxrJbO;
                }
            }
            else
            {
                __instance__.__slot_MwiI9W06XYmNWBAADBknvK = __slot_MwiI9W06XYmNWBAADBknvK;
                __instance__.__slot_TK1YyzdjL60MLLsYUgLduE = __slot_TK1YyzdjL60MLLsYUgLduE;
                __instance__.__slot_EZ2sXogtJLjMD1dS1T7DVo = __slot_EZ2sXogtJLjMD1dS1T7DVo;
                __instance__.__slot_T81G5z1cRjzMOfAhlCCBEY = __slot_T81G5z1cRjzMOfAhlCCBEY;
                __instance__.__slot_SeIn6mXK0dSOnUKpSi7ZrJ = __slot_SeIn6mXK0dSOnUKpSi7ZrJ;
                __instance__.__slot_THcUaX9C1hZQYR1KrbSMNk = __slot_THcUaX9C1hZQYR1KrbSMNk;
                __instance__.__p_DDDct97J6WBP6E8xgxrJbO = __p_DDDct97J6WBP6E8xgxrJbO;
            }
            return __instance__;
        }

        /// <summary>
        /// Returns the field whose name equals key; an unknown key gives null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if(key == "__slot_MwiI9W06XYmNWBAADBknvK")
                return __slot_MwiI9W06XYmNWBAADBknvK;
            if(key == "__slot_TK1YyzdjL60MLLsYUgLduE")
                return __slot_TK1YyzdjL60MLLsYUgLduE;
            if(key == "__slot_EZ2sXogtJLjMD1dS1T7DVo")
                return __slot_EZ2sXogtJLjMD1dS1T7DVo;
            if(key == "__slot_T81G5z1cRjzMOfAhlCCBEY")
                return __slot_T81G5z1cRjzMOfAhlCCBEY;
            if(key == "__slot_SeIn6mXK0dSOnUKpSi7ZrJ")
                return __slot_SeIn6mXK0dSOnUKpSi7ZrJ;
            if(key == "__slot_THcUaX9C1hZQYR1KrbSMNk")
                return __slot_THcUaX9C1hZQYR1KrbSMNk;
            if(key == "__p_DDDct97J6WBP6E8xgxrJbO")
                return __p_DDDct97J6WBP6E8xgxrJbO;
            return null;
        }

        /// <summary>
        /// State kept inside the try state between frames; the copy constructor lets Update replace
        /// the state without changing the old object.
        /// </summary>
        [Serializable]
        private sealed class __LjXFhnynyoAQVuocutQqd6 : IDisposable
        {
            public __LjXFhnynyoAQVuocutQqd6()
            {
            }

            public __LjXFhnynyoAQVuocutQqd6(__LjXFhnynyoAQVuocutQqd6 other)
            {
                __p_FQnrU6t90UCSJ1tInIz5XH = other.__p_FQnrU6t90UCSJ1tInIz5XH;
            }
        
            [VL.AppServices.CompilerServices.Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "FQiwG8r71HUZC4cEiAq7OH", IsManaged = true, IsAutoGenerated = true)]
            [VL.Core.CompilerServices.NameAttribute("FileWriter (JSON NoErrorHandling 1)")]
            public _VL_Xml_.System.XML.FileWriter_JSON_NoErrorHandling_1_C __p_FQnrU6t90UCSJ1tInIz5XH;
        

            /// <summary>
            /// Disposing the state disposes the inner writer it holds.
            /// </summary>
            void IDisposable.Dispose()
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__p_FQnrU6t90UCSJ1tInIz5XH);
            }
        }

        /// <summary>
        /// The six slot fields below store the inputs of the latest Update, in this order: Data,
        /// File Path, Encoding, Indent, Omit Root Object and Write.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "T81G5z1cRjzMOfAhlCCBEY", IsAutoGenerated = true)]
        public XNode __slot_T81G5z1cRjzMOfAhlCCBEY;

        [VL.AppServices.CompilerServices.Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "TK1YyzdjL60MLLsYUgLduE", IsAutoGenerated = true)]
        public VL.Lib.IO.Path __slot_TK1YyzdjL60MLLsYUgLduE;

        [VL.AppServices.CompilerServices.Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "EZ2sXogtJLjMD1dS1T7DVo", IsAutoGenerated = true)]
        public Encodings __slot_EZ2sXogtJLjMD1dS1T7DVo;

        [VL.AppServices.CompilerServices.Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "SeIn6mXK0dSOnUKpSi7ZrJ", IsAutoGenerated = true)]
        public bool __slot_SeIn6mXK0dSOnUKpSi7ZrJ;

        [VL.AppServices.CompilerServices.Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "THcUaX9C1hZQYR1KrbSMNk", IsAutoGenerated = true)]
        public bool __slot_THcUaX9C1hZQYR1KrbSMNk;

        [VL.AppServices.CompilerServices.Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "MwiI9W06XYmNWBAADBknvK", IsAutoGenerated = true)]
        public bool __slot_MwiI9W06XYmNWBAADBknvK;

        /// <summary>
        /// The try state. Update passes it both lambdas and reads from it the two writer flags plus
        /// Success and Error Message.
        /// </summary>
        [VL.AppServices.CompilerServices.Element(DocumentId = "Q2iWAXgl3GDPCvxD5IfFJH", PersistentId = "DDDct97J6WBP6E8xgxrJbO", IsManaged = true, IsAutoGenerated = true)]
        [VL.Core.CompilerServices.NameAttribute("Try (2Outputs)")]
        public TryStateful2<object> __p_DDDct97J6WBP6E8xgxrJbO;
    }
}
