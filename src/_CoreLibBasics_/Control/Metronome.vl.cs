/*
 * Measures the spacing of incoming bangs and drives an oscillator at that rate. Each Update call
 * feeds Bang_In into a counter and into a mono-flop that opens a recording window lasting
 * Attention_Span_In. A stopwatch times that window, and the elapsed time is divided by the
 * counter's value to get a period. A sample-and-hold keeps that period, and an LFO whose period
 * input is fed from it (and which is reset on each bang) produces the Bang, Position and Period
 * outputs. The six child nodes are kept in fields, built by __Create__ or __CreateDefault__, and
 * replaced in place or in a clone depending on the context's immutability.
 */
namespace _CoreLibBasics_.Control
{
    [global::System.SerializableAttribute()]
    [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "HTF8pRJSfwwUUjNrWFiLP8")]
    [global::VL.Core.CompilerServices.NameAttribute("Metronome")]
    [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.NonBrowsable)]
    public sealed class Metronome_P : global::VL.Core.PatchedObject<Metronome_P>, global::System.IDisposable
    {
        [global::VL.Core.CompilerServices.CreateNew()]
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "GOvGhnIQmRzOjPwXx8GwEH")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.NonBrowsable)]
        [return: global::VL.Core.Import.Pin(IsState = true)]
        public static Metronome_P Create([global::VL.Core.Import.Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.OnlyInspector)] global::VL.Core.NodeContext Node_Context)
        {
            // Tags the context with this node's definition ids before it is passed to __Create__,
            // where it is the parent of every child sub-context.
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "HTF8pRJSfwwUUjNrWFiLP8");
            var myself = new Metronome_P(Node_Context, global::VL.Core.PatchedObject.NewIdentity());
            return myself.__Create__(Node_Context);
        }
        
        /// <summary>
        /// Thread-local marker for the instance that CreateDefault is building; it is non-null only
        /// while that call is running on this thread.
        /// </summary>
        [global::System.ThreadStaticAttribute()]
        private static Metronome_P __instanceBeingConstructed__ = null;
        
        [global::VL.Core.CompilerServices.CreateDefault()]
        [global::VL.AppServices.CompilerServices.ElementAttribute]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.NonBrowsable)]
        [return: global::VL.Core.Import.Pin(IsState = true)]
        public static Metronome_P CreateDefault()
        {
            // A non-null marker means CreateDefault was re-entered during its own construction, so
            // the recursion is reported instead of looping.
            if (__instanceBeingConstructed__ is not null)
            {
                return global::VL.AppServices.CompilationHelper.ReportRecursive<Metronome_P>(__instanceBeingConstructed__);
            }
            try
            {
                // Stores the new instance in the marker before __CreateDefault__ runs, so any
                // nested CreateDefault call on this thread sees it.
                return (__instanceBeingConstructed__ = new Metronome_P(global::VL.Core.NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "HTF8pRJSfwwUUjNrWFiLP8"), global::VL.Core.PatchedObject.NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so that a failed construction does not leave the marker set
                // for later calls on this thread.
                __instanceBeingConstructed__ = null;
            }
        }
        /// <summary>
        /// Per-frame step; the order of the child calls below matters, because each one consumes
        /// outputs of the one before it within the same frame.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "HWaIqltaCFjQH08mH6Aiq4")]
        [global::VL.Core.CompilerServices.ShowCategoryAttribute(true)]
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.NonBrowsable)]
        [return: global::VL.Core.Import.Pin(IsState = true)]
        public Metronome_P Update([global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("False", false)] [global::VL.Core.Import.Pin(Name = "Bang")] bool Bang_In, [global::VL.AppServices.CompilerServices.SerializedDefaultValueAttribute("1", false)] [global::VL.Core.Import.Pin(Name = "Attention Span")] float Attention_Span_In, [global::VL.Core.Import.Pin(Name = "Bang")] out bool Bang_Out, [global::VL.Core.Import.Pin(Name = "Position")] out float Position_Out, [global::VL.Core.Import.Pin(Name = "Period")] out float Period_Out, [global::VL.Core.Import.Pin(Name = "Recording")] out bool Recording_Out)
        {
            var __local__Update = this;
            // Both static slots are read once per call and are shared by every instance; the
            // counter gets the float slot (1) and the mono-flop gets the bool slot (true).
            var __v_MWKrvBMrMbALMe110ilqnp = __slot_MWKrvBMrMbALMe110ilqnp;
            
            var __v_QqHaTwvNs7LQZvvYPb9VM9 = __slot_QqHaTwvNs7LQZvvYPb9VM9;
            
            var v53 = Bang_In;
            var v54 = __p_CGc30sOGuQaB2hBAOusSZC;
            var v55 = 0f;
            // The counter is stepped before the bang is applied; the 0f is its second argument on
            // every call.
            v54 = v54.Update(__v_QqHaTwvNs7LQZvvYPb9VM9, v55);
            // Up is applied before the possible Reset below, so on a frame where both happen, the
            // Reset comes after the increment.
            if (v53)
                v54 = v54.Up<__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>();
            var v65 = Bang_In;
            var v66 = Attention_Span_In;
            var v67 = __p_LjZRitknGcXUAHSDCy4xQu;
            var v68 = false;
            // The mono-flop takes the bang and the attention span; its first output v116 is the
            // recording flag that goes to Recording_Out and to the edge detector.
            var v115 = v67.Update(v65, v66, __v_MWKrvBMrMbALMe110ilqnp, v68, out var v116, out var v117);
            var v122 = v116;
            var v123 = __p_NQMpt1xtw95Y3FW8PFJi6K;
            // Only the first edge output v125 is used; it resets the counter and is also given to
            // the stopwatch.
            var v124 = v123.Update(v122, out var v125, out var v126);
            if (v125)
                v54 = v54.Reset();
            // The counter value is read after the possible Reset, so the divisor reflects this
            // frame's Up and Reset.
            v54 = v54.GetValue(out var v128);
            var v129 = v122;
            var v130 = __p_V66orma9xDRHqo2yJMM7Sh;
            // The stopwatch receives the recording flag and the edge flag; its time output v132 is
            // the dividend. Example: 3 seconds of elapsed time over a count of 4 gives 0.75.
            var v131 = v130.Update(v122, v125, out var v132);
            // A counter value of zero is not guarded here before the division.
            global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide(v132, v128, out var v133);
            var v134 = Bang_In;
            var v135 = __p_IkcBs4RUbUsWJflSqYC4DG;
            // The quotient goes to the sample-and-hold with Bang_In as the second argument, and
            // the held value read back becomes Period_Out and the LFO's period.
            var v136 = v135.SetValue(v133, v134);
            v136 = v136.GetValue(out var v138);
            var v139 = Bang_In;
            var v140 = __p_FfG4HFi7LHvNU9sLptGnXq;
            var v141 = false;
            var v142 = v140.Update(v138, v141);
            // A bang resets the LFO after its Update, so its outputs read below already reflect
            // the reset.
            if (v139)
                v142 = v142.Reset();
            // The second LFO output becomes Bang_Out, and Position_Out is the sum of the first and
            // third outputs.
            v142 = v142.GetValues(out var v144, out var v145, out var v146);
            var v147 = v145;
            float v148 = v146;
            global::_CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(v144, v148, out var v149);
            var v150 = v149;
            var v151 = v138;
            Bang_Out = v147;
            Position_Out = v150;
            Period_Out = v151;
            Recording_Out = v129;
            // In an immutable context, this instance is left unchanged and a copy carries the new
            // child states; otherwise the fields are overwritten in place.
            if (__local__Update.__GetContext__().IsImmutable)
            {
                
                Metronome_P v152;
                // If every child returned the same object it was given, the current instance is
                // returned and no copy is made.
                if (object.Equals(v54, this.__p_CGc30sOGuQaB2hBAOusSZC) && object.Equals(v115, this.__p_LjZRitknGcXUAHSDCy4xQu) && object.Equals(v124, this.__p_NQMpt1xtw95Y3FW8PFJi6K) && object.Equals(v131, this.__p_V66orma9xDRHqo2yJMM7Sh) && object.Equals(v136, this.__p_IkcBs4RUbUsWJflSqYC4DG) && object.Equals(v142, this.__p_FfG4HFi7LHvNU9sLptGnXq))
                    v152 = __local__Update;
                else
                {
                    // The cloning constructor copies all six fields, and then the changed children
                    // overwrite them.
                    v152 = new Metronome_P(this);
                    v152.__p_CGc30sOGuQaB2hBAOusSZC = v54;
                    v152.__p_LjZRitknGcXUAHSDCy4xQu = v115;
                    v152.__p_NQMpt1xtw95Y3FW8PFJi6K = v124;
                    v152.__p_V66orma9xDRHqo2yJMM7Sh = v131;
                    v152.__p_IkcBs4RUbUsWJflSqYC4DG = v136;
                    v152.__p_FfG4HFi7LHvNU9sLptGnXq = v142;
                }
                __local__Update = v152;
            }
            else
            {
                __p_CGc30sOGuQaB2hBAOusSZC = v54;
                __p_LjZRitknGcXUAHSDCy4xQu = v115;
                __p_NQMpt1xtw95Y3FW8PFJi6K = v124;
                __p_V66orma9xDRHqo2yJMM7Sh = v131;
                __p_IkcBs4RUbUsWJflSqYC4DG = v136;
                __p_FfG4HFi7LHvNU9sLptGnXq = v142;
            }
            return __local__Update;
        }
        
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.NonBrowsable)]
        [return: global::VL.Core.Import.Pin(IsState = true)]
        public Metronome_P __Create__([global::VL.Core.Import.Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.OnlyInspector)] global::VL.Core.NodeContext Node_Context)
        {
            // Guards against stack overflow, because building the children can recurse into
            // further Create calls.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            var __local__Create = this;
            var v1 = Node_Context;
            var v3 = __p_FfG4HFi7LHvNU9sLptGnXq;
            // Each child gets its own sub-context keyed by its field's persistent id.
            var v4 = v1.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "FfP9UCi5LTdBW8mJqsHrMm");
            var v5 = global::_CoreLibBasics_.Animation.IFrameClock._Operations_.CreateDefault();
            v3 = global::_CoreLibBasics_.Animation.LFO_P.Create(v4, v5);
            var v6 = __p_IkcBs4RUbUsWJflSqYC4DG;
            var v7 = v1.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "IklGt2XNtRsREfuNwBD2HO");
            var v8 = 0f;
            // The sample-and-hold starts at 0, so Period reads 0 until the first value is held.
            v6 = SPH_P<float>.Create(v7, v8);
            var v9 = __p_V66orma9xDRHqo2yJMM7Sh;
            var v10 = v1.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "V67hjng6aRKOjy3qILI2Ed");
            var v11 = global::_CoreLibBasics_.Animation.IClock._Operations_.CreateDefault();
            var v12 = __v_MEj05YiGtzKO9A4iUWec2n;
            // The stopwatch gets a fresh clock and the static Time value deserialized from "0".
            v9 = global::_CoreLibBasics_.Animation.Stopwatch_P.Create(v10, v11, v12);
            var v13 = __p_LjZRitknGcXUAHSDCy4xQu;
            var v15 = v1.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "LjITlvlqNzMONHODVj1rOf");
            var v16 = global::_CoreLibBasics_.Animation.IClock._Operations_.CreateDefault();
            v13 = MonoFlop_P.Create(v15, v16);
            var v18 = __p_NQMpt1xtw95Y3FW8PFJi6K;
            var v19 = v1.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "NQYif1dpx13T7GO2PBTe4A");
            v18 = TogEdge_P.Create(v19);
            var v2 = __p_CGc30sOGuQaB2hBAOusSZC;
            var v20 = v1.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "CGs96bMItBdM6kGJEhhYZK");
            v2 = global::_CoreLibBasics_.Animation.FrameBased.Counter_Generic_P<float>.Create<__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(v20);
            // All six fields are assigned together only after every child has been created.
            var for40 = __local__Create;
            for40.__p_FfG4HFi7LHvNU9sLptGnXq = v3;
            for40.__p_IkcBs4RUbUsWJflSqYC4DG = v6;
            for40.__p_V66orma9xDRHqo2yJMM7Sh = v9;
            for40.__p_LjZRitknGcXUAHSDCy4xQu = v13;
            for40.__p_NQMpt1xtw95Y3FW8PFJi6K = v18;
            for40.__p_CGc30sOGuQaB2hBAOusSZC = v2;
            return __local__Create;
        }
        
        [global::VL.Core.Import.SmellAttribute(global::VL.Core.SymbolSmell.NonBrowsable)]
        [return: global::VL.Core.Import.Pin(IsState = true)]
        public Metronome_P __CreateDefault__()
        {
            var __local__Create = this;
            var for8 = __local__Create;
            // Same six children as __Create__, but built with parameterless CreateDefault calls
            // and no sub-contexts.
            for8.__p_CGc30sOGuQaB2hBAOusSZC = global::_CoreLibBasics_.Animation.FrameBased.Counter_Generic_P<float>.CreateDefault<__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>();
            for8.__p_LjZRitknGcXUAHSDCy4xQu = MonoFlop_P.CreateDefault();
            for8.__p_NQMpt1xtw95Y3FW8PFJi6K = TogEdge_P.CreateDefault();
            for8.__p_V66orma9xDRHqo2yJMM7Sh = global::_CoreLibBasics_.Animation.Stopwatch_P.CreateDefault();
            for8.__p_IkcBs4RUbUsWJflSqYC4DG = SPH_P<float>.CreateDefault();
            for8.__p_FfG4HFi7LHvNU9sLptGnXq = global::_CoreLibBasics_.Animation.LFO_P.CreateDefault();
            return __local__Create;
        }
        /// <summary>
        /// Counter stepped with the float slot, incremented on bangs and reset by the edge
        /// detector.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "CGs96bMItBdM6kGJEhhYZK", IsManaged = true, IsAutoGenerated = true)]
        [global::VL.Core.CompilerServices.NameAttribute("Counter (Generic)")]
        public _CoreLibBasics_.Animation.FrameBased.Counter_Generic_P<float> __p_CGc30sOGuQaB2hBAOusSZC;
        
        /// <summary>
        /// Mono-flop that turns bangs into the recording flag.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "LjITlvlqNzMONHODVj1rOf", IsManaged = true, IsAutoGenerated = true)]
        public MonoFlop_P __p_LjZRitknGcXUAHSDCy4xQu;
        
        /// <summary>
        /// Edge detector on the recording flag; its first output resets the counter.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "NQYif1dpx13T7GO2PBTe4A", IsManaged = true, IsAutoGenerated = true)]
        public TogEdge_P __p_NQMpt1xtw95Y3FW8PFJi6K;
        
        /// <summary>
        /// Stopwatch driven by the recording flag; its time is divided by the count.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "V67hjng6aRKOjy3qILI2Ed", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Animation.Stopwatch_P __p_V66orma9xDRHqo2yJMM7Sh;
        
        /// <summary>
        /// Sample-and-hold whose value is the Period output and the LFO's period.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "IklGt2XNtRsREfuNwBD2HO", IsManaged = true, IsAutoGenerated = true)]
        [global::VL.Core.CompilerServices.NameAttribute("S+H")]
        public SPH_P<float> __p_IkcBs4RUbUsWJflSqYC4DG;
        
        /// <summary>
        /// LFO that is reset on each bang and produces Bang_Out and Position_Out.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "FfP9UCi5LTdBW8mJqsHrMm", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Animation.LFO_P __p_FfG4HFi7LHvNU9sLptGnXq;
        
        /// <summary>
        /// Static and mutable, so a change affects the counter in every instance on their next
        /// Update.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "QqHaTwvNs7LQZvvYPb9VM9", IsAutoGenerated = true)]
        public static float __slot_QqHaTwvNs7LQZvvYPb9VM9 = 1F;
        
        /// <summary>
        /// Static, and passed to every instance's mono-flop.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MWKrvBMrMbALMe110ilqnp", IsAutoGenerated = true)]
        public static bool __slot_MWKrvBMrMbALMe110ilqnp = true;
        
        /// <summary>
        /// Deserialized once, when the type is initialized, and used only by __Create__ for the
        /// stopwatch.
        /// </summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MEj05YiGtzKO9A4iUWec2n", IsAutoGenerated = true)]
        public static global::VL.Lib.Animation.Time __v_MEj05YiGtzKO9A4iUWec2n = global::VL.AppServices.CompilationHelper.Deserialize<global::VL.Lib.Animation.Time>("0", false, "Of1O6bGyfkeP2GcHemIYTM", "MEj05YiGtzKO9A4iUWec2n");
        
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                // Each child is disposed through the shielded helper; the empty try block ensures
                // all six calls run in finally.
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_CGc30sOGuQaB2hBAOusSZC);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_NQMpt1xtw95Y3FW8PFJi6K);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_LjZRitknGcXUAHSDCy4xQu);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_V66orma9xDRHqo2yJMM7Sh);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_IkcBs4RUbUsWJflSqYC4DG);
                global::VL.AppServices.CompilationHelper.ShieldedDisposeForManagedFields(this.__p_FfG4HFi7LHvNU9sLptGnXq);
            }
        }
        
        void global::System.IDisposable.Dispose()
        {
            // Makes this object's app host current only if none is current, then runs the public
            // Dispose under it.
            using (var appHost = this.__GetAppHost__().MakeCurrentIfNone())
            this.Dispose();
        }
        
        // Default ctor for fresh instances
        public Metronome_P() : base()
        {
        }
        
        // Ctor for cloning
        public Metronome_P(Metronome_P other) : base(other)
        {
            // Copies references only, so the clone and the original share the same child objects
            // until Update or __WITH__ replaces them.
            this.__p_CGc30sOGuQaB2hBAOusSZC = other.__p_CGc30sOGuQaB2hBAOusSZC;
            this.__p_LjZRitknGcXUAHSDCy4xQu = other.__p_LjZRitknGcXUAHSDCy4xQu;
            this.__p_NQMpt1xtw95Y3FW8PFJi6K = other.__p_NQMpt1xtw95Y3FW8PFJi6K;
            this.__p_V66orma9xDRHqo2yJMM7Sh = other.__p_V66orma9xDRHqo2yJMM7Sh;
            this.__p_IkcBs4RUbUsWJflSqYC4DG = other.__p_IkcBs4RUbUsWJflSqYC4DG;
            this.__p_FfG4HFi7LHvNU9sLptGnXq = other.__p_FfG4HFi7LHvNU9sLptGnXq;
        }
        
        // Ctor for the Create
        public Metronome_P(global::VL.Core.NodeContext context, uint identity) : base(context, identity)
        {
        }
        
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            // Each field takes its value from the dictionary entry with the field's name if one
            // exists, and otherwise keeps its current value.
            return this.__WITH__(
                global::VL.AppServices.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Animation.FrameBased.Counter_Generic_P<float>>(values, "__p_CGs96bMItBdM6kGJEhhYZK", ref __p_CGc30sOGuQaB2hBAOusSZC),
                global::VL.AppServices.CompilationHelper.GetValueOrExisting<MonoFlop_P>(values, "__p_LjITlvlqNzMONHODVj1rOf", ref __p_LjZRitknGcXUAHSDCy4xQu),
                global::VL.AppServices.CompilationHelper.GetValueOrExisting<TogEdge_P>(values, "__p_NQYif1dpx13T7GO2PBTe4A", ref __p_NQMpt1xtw95Y3FW8PFJi6K),
                global::VL.AppServices.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Animation.Stopwatch_P>(values, "__p_V67hjng6aRKOjy3qILI2Ed", ref __p_V66orma9xDRHqo2yJMM7Sh),
                global::VL.AppServices.CompilationHelper.GetValueOrExisting<SPH_P<float>>(values, "__p_IklGt2XNtRsREfuNwBD2HO", ref __p_IkcBs4RUbUsWJflSqYC4DG),
                global::VL.AppServices.CompilationHelper.GetValueOrExisting<_CoreLibBasics_.Animation.LFO_P>(values, "__p_FfP9UCi5LTdBW8mJqsHrMm", ref __p_FfG4HFi7LHvNU9sLptGnXq));
        }
        
        internal Metronome_P __WITH__(_CoreLibBasics_.Animation.FrameBased.Counter_Generic_P<float> __p_CGc30sOGuQaB2hBAOusSZC, MonoFlop_P __p_LjZRitknGcXUAHSDCy4xQu, TogEdge_P __p_NQMpt1xtw95Y3FW8PFJi6K, _CoreLibBasics_.Animation.Stopwatch_P __p_V66orma9xDRHqo2yJMM7Sh, SPH_P<float> __p_IkcBs4RUbUsWJflSqYC4DG, _CoreLibBasics_.Animation.LFO_P __p_FfG4HFi7LHvNU9sLptGnXq)
        {
            // Uses the same immutability split as Update: in an immutable context a copy is
            // returned when anything differs.
            if (this.__GetContext__().IsImmutable)
            {
                var clone = this;
                // The comparison uses object.Equals, so a child that is equal but a different
                // instance still counts as unchanged.
                if (
                    object.Equals(__p_CGc30sOGuQaB2hBAOusSZC, this.__p_CGc30sOGuQaB2hBAOusSZC) &&
                    object.Equals(__p_LjZRitknGcXUAHSDCy4xQu, this.__p_LjZRitknGcXUAHSDCy4xQu) &&
                    object.Equals(__p_NQMpt1xtw95Y3FW8PFJi6K, this.__p_NQMpt1xtw95Y3FW8PFJi6K) &&
                    object.Equals(__p_V66orma9xDRHqo2yJMM7Sh, this.__p_V66orma9xDRHqo2yJMM7Sh) &&
                    object.Equals(__p_IkcBs4RUbUsWJflSqYC4DG, this.__p_IkcBs4RUbUsWJflSqYC4DG) &&
                    object.Equals(__p_FfG4HFi7LHvNU9sLptGnXq, this.__p_FfG4HFi7LHvNU9sLptGnXq))
                    return clone;
                clone = new Metronome_P(this);
                clone.__p_CGc30sOGuQaB2hBAOusSZC = __p_CGc30sOGuQaB2hBAOusSZC;
                clone.__p_LjZRitknGcXUAHSDCy4xQu = __p_LjZRitknGcXUAHSDCy4xQu;
                clone.__p_NQMpt1xtw95Y3FW8PFJi6K = __p_NQMpt1xtw95Y3FW8PFJi6K;
                clone.__p_V66orma9xDRHqo2yJMM7Sh = __p_V66orma9xDRHqo2yJMM7Sh;
                clone.__p_IkcBs4RUbUsWJflSqYC4DG = __p_IkcBs4RUbUsWJflSqYC4DG;
                clone.__p_FfG4HFi7LHvNU9sLptGnXq = __p_FfG4HFi7LHvNU9sLptGnXq;
                return clone;
            }
            else
            {
                // In a mutable context the fields are overwritten in place and the same instance
                // is returned.
                this.__p_CGc30sOGuQaB2hBAOusSZC = __p_CGc30sOGuQaB2hBAOusSZC;
                this.__p_LjZRitknGcXUAHSDCy4xQu = __p_LjZRitknGcXUAHSDCy4xQu;
                this.__p_NQMpt1xtw95Y3FW8PFJi6K = __p_NQMpt1xtw95Y3FW8PFJi6K;
                this.__p_V66orma9xDRHqo2yJMM7Sh = __p_V66orma9xDRHqo2yJMM7Sh;
                this.__p_IkcBs4RUbUsWJflSqYC4DG = __p_IkcBs4RUbUsWJflSqYC4DG;
                this.__p_FfG4HFi7LHvNU9sLptGnXq = __p_FfG4HFi7LHvNU9sLptGnXq;
            }
            return this;
        }
        
        protected override object __ReadProperty__(string key)
        {
            if (key == "__p_CGs96bMItBdM6kGJEhhYZK")
                return this.__p_CGc30sOGuQaB2hBAOusSZC;
            if (key == "__p_LjITlvlqNzMONHODVj1rOf")
                return this.__p_LjZRitknGcXUAHSDCy4xQu;
            if (key == "__p_NQYif1dpx13T7GO2PBTe4A")
                return this.__p_NQMpt1xtw95Y3FW8PFJi6K;
            if (key == "__p_V67hjng6aRKOjy3qILI2Ed")
                return this.__p_V66orma9xDRHqo2yJMM7Sh;
            if (key == "__p_IklGt2XNtRsREfuNwBD2HO")
                return this.__p_IkcBs4RUbUsWJflSqYC4DG;
            if (key == "__p_FfP9UCi5LTdBW8mJqsHrMm")
                return this.__p_FfG4HFi7LHvNU9sLptGnXq;
            // Keys that do not match any of the six fields yield null.
            return null;
        }
    }
}
