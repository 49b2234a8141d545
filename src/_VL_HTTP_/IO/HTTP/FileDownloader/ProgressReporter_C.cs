/*
 * Carries progress from a background download to the frame loop through one float field.
 * IProgress<float>.Report and Report_ write the field with Volatile.Write, and Update reads it
 * with Volatile.Read once per frame, so a frame sees only the last value reported before it. Both
 * creation paths start with Latest at zero. __With__ returns a copy only when the incoming value
 * differs.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Model;

namespace _VL_HTTP_.IO.HTTP.FileDownloader
{
    /// <summary>
    /// Receives the progress the download reports (from any thread) and hands the latest value to the frame loop.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "GLM1d2Y2hD2MHwjLKXZpSR", PersistentId = "vcyGDfoT8TEgteCNA5XRcV")]
    [Name("ProgressReporter")]
    [Smell((SymbolSmell)8)]
    public sealed class ProgressReporter_C : PatchedObject<ProgressReporter_C>, IProgress<float>
    {
        /// <summary>
        /// Set during CreateDefault on this thread so that a nested CreateDefault is reported as
        /// recursive.
        /// </summary>
        [ThreadStatic]
        private static ProgressReporter_C __instanceBeingConstructed__;

        /// <summary>
        /// Written from any thread and read by the frame loop; every access goes through Volatile
        /// so neither side works from a stale cached value.
        /// </summary>
        [Element(DocumentId = "GLM1d2Y2hD2MHwjLKXZpSR", PersistentId = "FZ7PlPbUJc07ddFvheNm1y")]
        public float Latest;

        [CreateNew]
        [Element(DocumentId = "GLM1d2Y2hD2MHwjLKXZpSR", PersistentId = "2lnd2FKEsxo48j3Bdbc4lJ")]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static ProgressReporter_C Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            // Tags the context with this type's definition ids, the same ones CreateDefault uses.
            Node_Context = Node_Context.WithDefinitionId("GLM1d2Y2hD2MHwjLKXZpSR", "vcyGDfoT8TEgteCNA5XRcV");
            return new ProgressReporter_C(Node_Context, NewIdentity());
        }

        [CreateDefault]
        [Element]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public static ProgressReporter_C CreateDefault()
        {
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return __instanceBeingConstructed__ = new ProgressReporter_C(NodeContext.CurrentRoot.WithDefinitionId("GLM1d2Y2hD2MHwjLKXZpSR", "vcyGDfoT8TEgteCNA5XRcV"), NewIdentity());
            }
            finally
            {
                // Runs even when construction throws, so later calls on this thread are not
                // flagged as recursive.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "GLM1d2Y2hD2MHwjLKXZpSR", PersistentId = "PfiQVdWSdtMjC1jkqEl9oP")]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public ProgressReporter_C Update([Pin(Name = "Latest")] out float Latest_Out)
        {
            // Reports between two frames collapse into the newest: 0.2, 0.4 and 0.5 arriving
            // within one frame yield 0.5.
            Latest_Out = Volatile.Read(ref Latest);
            return this;
        }

        /// <summary>
        /// Stores the reported value; the download calls it through IProgress&lt;float&gt;.
        /// </summary>
        [Element(DocumentId = "GLM1d2Y2hD2MHwjLKXZpSR", PersistentId = "WdSZ5hdyUQctrzS54JA8Vz")]
        [Name("Report")]
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public ProgressReporter_C Report_([Pin(Name = "Value")] float Value_In)
        {
            // A single float write is atomic, and Volatile.Write makes it visible to the reading
            // thread. Returning this keeps the same state object.
            Volatile.Write(ref Latest, Value_In);
            return this;
        }

        /// <summary>
        /// Lets the reporter be passed wherever an IProgress&lt;float&gt; is taken; forwards to
        /// Report_.
        /// </summary>
        void IProgress<float>.Report(float value) => Report_(value);

        public ProgressReporter_C()
        {
        }

        public ProgressReporter_C(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public ProgressReporter_C(ProgressReporter_C other) : base(other)
        {
            Latest = other.Latest;
        }

        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            // Takes the value from the dictionary when present and keeps the current one
            // otherwise. When the two are equal it returns this, so no copy is made.
            var latest = Latest;
            CompilationHelper.GetValueOrExisting(values, "Latest", ref latest);
            if (latest == Latest)
                return this;
            return new ProgressReporter_C(this) { Latest = latest };
        }

        /// <summary>
        /// Only Latest can be read by key; any other key gives null.
        /// </summary>
        protected override object __ReadProperty__(string key) => key == "Latest" ? Latest : null;
    }
}
