/*
 * Passes an input value to its output but only re-samples it on some frames: a frame where the
 * rising edge that follows a change of Value occurs, or a frame whose count is an exact multiple
 * of the period. Each Update runs the input through five stateful sub-nodes in order: a change
 * detector, a monoflop timed by the period, an edge detector, a frame counter and a
 * sample-and-hold. A rising edge resets the counter, so the period restarts after a change. In an
 * immutable node context, Update and __WITH__ return a new copy when any sub-state differs;
 * otherwise they overwrite the fields in place. One static flag switches frame counting on or off
 * for every instance with the same T.
 */
using System;
using System.Collections.Generic;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

#pragma warning disable CA1416

namespace _CoreLibBasics_.Control
{
    #region PatchGraph
    
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "A6qDBlIzsYzUoJtczN04ND")]
    [Name("Throttle (FrameBased)")]
    [Smell(SymbolSmell.Internal)]
    public sealed partial class Throttle_FrameBased_P<T> : PatchedObject<Throttle_FrameBased_P<T>>, global::System.IDisposable
    {
        /// <summary>
        /// Marks the instance CreateDefault is building on this thread, so a nested CreateDefault
        /// for the same closed type is detected as recursion instead of looping.
        /// </summary>
        [ThreadStatic]
        static Throttle_FrameBased_P<T> __instanceBeingConstructed__;
        
        /// <summary>
        /// Stamps the node context with this definition's ids, builds an instance with a fresh
        /// identity and hands it to __Create__ to set up its sub-states.
        /// </summary>
        [CreateNew]
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "MsZnQ84oeGeP1AmeX1HRI9")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static Throttle_FrameBased_P<T> Create<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context) where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "A6qDBlIzsYzUoJtczN04ND");
            var cr = new Throttle_FrameBased_P<T>(Node_Context, NewIdentity());
            return cr.__Create__<AdM>(Node_Context);
        }
        
        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static Throttle_FrameBased_P<T> CreateDefault<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // A non-null value means this call is nested inside another CreateDefault of the same
            // type on this thread.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            
            try
            {
                // The instance is recorded in the guard before __CreateDefault__ runs, so any
                // recursive default creation reached from there is caught.
                return (__instanceBeingConstructed__ = new Throttle_FrameBased_P<T>(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "A6qDBlIzsYzUoJtczN04ND"), NewIdentity())).__CreateDefault__<AdM>();
            }
            finally
            {
                // Cleared in finally so an exception during construction cannot leave the guard
                // set and make later calls report recursion.
                __instanceBeingConstructed__ = null;
            }
        }
        
        /// <summary>
        /// Returns the (possibly new) state object; Result keeps its last sampled value on frames
        /// where no sample is taken.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "G1tcHtvqos9NOmmeldkStu")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Throttle_FrameBased_P<T> Update([Pin(Name = "Value")] T Value_In, [SerializedDefaultValue("1", false)][Pin(Name = "Frames")] int Frames_In, [Pin(Name = "Result")] out T Result_Out)
        {
            var countFrames = __slot_EMTL6Oin068NHisvGed5aQ;
            var value = Value_In;
            var changedInput = Value_In;
            var changed = __p_EjkoXUbous4NGMlueawx6I;
            changed = changed.Update(changedInput, out var hasChanged, out var changedSecondary);
            var frames = Frames_In;
            var minFrames = 1;
            // Frames below 1 are raised to 1, e.g. Frames 0 or -5 gives period 1, which also keeps
            // the MOD below from getting a zero divisor.
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<int, __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(frames, minFrames, out var period);
            var monoFlop = __p_BGCpw87cjDwPhKTrzlerAO;
            var literalTrue = true;
            var literalFalse = false;
            // The monoflop receives the change flag and the period; its first output is the only
            // one used further on.
            monoFlop = monoFlop.Update(hasChanged, period, literalTrue, literalFalse, out var flopValue, out var flopSecondary);
            var togEdge = __p_OW0ln3dQmxoM2q2UoKr0zF;
            // Only the up edge of the monoflop output is used, both to reset the counter and to
            // force a sample.
            togEdge = togEdge.Update(flopValue, out var upEdge, out var downEdge);
            var frameCounter = __p_Aqr6n3kuX6rOGBb0nF9xgl;
            // With the static flag false the counter is never advanced, so the count stays where
            // the last reset left it.
            if (countFrames)
            {
                frameCounter = frameCounter.Count();
            }
            // Reset runs after Count, so on an up-edge frame the value read next is the post-reset
            // one rather than an advanced count.
            if (upEdge)
            {
                frameCounter = frameCounter.Reset();
            }
            frameCounter = frameCounter.GetValue(out var frameCount);
            // Example: period 3 and count 6 give remainder 0, so the frame samples; count 7 gives
            // 1 and it does not.
            _CoreLibBasics_.Primitive.Integer32._Operations_.MOD(frameCount, period, out var remainder);
            var zero = 0;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorEquals(remainder, zero, out var isPeriodFrame);
            // A sample is taken on the up edge itself even when the count is not a multiple of the
            // period.
            _CoreLibBasics_.Primitive.Boolean._Operations_.OR(upEdge, isPeriodFrame, out var sample);
            var sampleAndHold = __p_GXr3EJLHw8qQYNpaOM4ucF;
            // SetValue is given the value and the sample flag; GetValue then reads the held value,
            // so the output reflects this frame's sample.
            sampleAndHold = sampleAndHold.SetValue(value, sample);
            sampleAndHold = sampleAndHold.GetValue(out var held);
            var result = held;
            Result_Out = result;
            var tmp0 = this;
            // Immutable contexts must not mutate this instance; mutable ones write the new
            // sub-states back into the fields.
            if (this.__GetContext__().IsImmutable)
            {
                Throttle_FrameBased_P<T> tmp1;
                // If every sub-state equals the stored one, this instance is returned unchanged
                // and no copy is allocated.
                if (
                object.Equals(changed, __p_EjkoXUbous4NGMlueawx6I)
                && object.Equals(monoFlop, __p_BGCpw87cjDwPhKTrzlerAO)
                && object.Equals(togEdge, __p_OW0ln3dQmxoM2q2UoKr0zF)
                && object.Equals(frameCounter, __p_Aqr6n3kuX6rOGBb0nF9xgl)
                && object.Equals(sampleAndHold, __p_GXr3EJLHw8qQYNpaOM4ucF))
                    tmp1 = tmp0;
                else
                {
                    // The copy constructor takes the old sub-states, which are then replaced by
                    // the updated ones.
                    var tmp2 = new Throttle_FrameBased_P<T>(this);
                    tmp2.__p_EjkoXUbous4NGMlueawx6I = changed;
                    tmp2.__p_BGCpw87cjDwPhKTrzlerAO = monoFlop;
                    tmp2.__p_OW0ln3dQmxoM2q2UoKr0zF = togEdge;
                    tmp2.__p_Aqr6n3kuX6rOGBb0nF9xgl = frameCounter;
                    tmp2.__p_GXr3EJLHw8qQYNpaOM4ucF = sampleAndHold;
                    tmp1 = tmp2;
                }
                tmp0 = tmp1;
            }
            else
            {
                __p_EjkoXUbous4NGMlueawx6I = changed;
                __p_BGCpw87cjDwPhKTrzlerAO = monoFlop;
                __p_OW0ln3dQmxoM2q2UoKr0zF = togEdge;
                __p_Aqr6n3kuX6rOGBb0nF9xgl = frameCounter;
                __p_GXr3EJLHw8qQYNpaOM4ucF = sampleAndHold;
            }

            return tmp0;
        }
        
        /// <summary>
        /// Fills all five sub-state fields with default-created sub-nodes; the change detector and
        /// sample-and-hold use the same T, and AdM feeds the change detector.
        /// </summary>
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Throttle_FrameBased_P<T> __CreateDefault__<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            var self = this;
            __p_EjkoXUbous4NGMlueawx6I = Changed_P<T>.CreateDefault<AdM>();
            __p_BGCpw87cjDwPhKTrzlerAO = MonoFlop_FrameBased_Version_1_P.CreateDefault();
            __p_OW0ln3dQmxoM2q2UoKr0zF = TogEdge_P.CreateDefault();
            __p_Aqr6n3kuX6rOGBb0nF9xgl = _CoreLibBasics_.Animation.FrameBased.FrameCounter_P.CreateDefault();
            __p_GXr3EJLHw8qQYNpaOM4ucF = SPH_P<T>.CreateDefault();
            return self;
        }

        /// <summary>
        /// Static, so one value is shared by all instances with the same T; defaults to true, and
        /// when false Update stops advancing the frame counter.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "EMTL6Oin068NHisvGed5aQ", IsAutoGenerated = true)]
        public static bool __slot_EMTL6Oin068NHisvGed5aQ = true;

        /// <summary>
        /// Makes the app host current if none is, so the sub-node disposal runs with a host
        /// available.
        /// </summary>
        void global::System.IDisposable.Dispose()
        {
            using (var appHostFrame = __GetAppHost__().MakeCurrentIfNone())
            {
                Dispose();
            }
        }

        /// <summary>
        /// The disposal calls sit in finally, and each sub-node gets its own
        /// ShieldedDisposeForManagedFields call.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields(__p_Aqr6n3kuX6rOGBb0nF9xgl);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_EjkoXUbous4NGMlueawx6I);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_BGCpw87cjDwPhKTrzlerAO);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_OW0ln3dQmxoM2q2UoKr0zF);
                CompilationHelper.ShieldedDisposeForManagedFields(__p_GXr3EJLHw8qQYNpaOM4ucF);
            }
        }
        public Throttle_FrameBased_P()
        {
        }

        public Throttle_FrameBased_P(global::VL.Core.NodeContext context, uint identity)
            : base(context, identity)
        {
        }
        
        /// <summary>
        /// Copies the five sub-state fields from another instance; used by Update and __WITH__
        /// before swapping in changed values.
        /// </summary>
        public Throttle_FrameBased_P(Throttle_FrameBased_P<T> other) : base(other)
        {
            __p_EjkoXUbous4NGMlueawx6I = other.__p_EjkoXUbous4NGMlueawx6I;
            __p_BGCpw87cjDwPhKTrzlerAO = other.__p_BGCpw87cjDwPhKTrzlerAO;
            __p_OW0ln3dQmxoM2q2UoKr0zF = other.__p_OW0ln3dQmxoM2q2UoKr0zF;
            __p_Aqr6n3kuX6rOGBb0nF9xgl = other.__p_Aqr6n3kuX6rOGBb0nF9xgl;
            __p_GXr3EJLHw8qQYNpaOM4ucF = other.__p_GXr3EJLHw8qQYNpaOM4ucF;
        }

        /// <summary>
        /// For each field, takes the dictionary entry under the field's name or keeps the current
        /// value, then applies them all through __WITH__.
        /// </summary>
        protected override global::VL.Core.IVLObject __With__(global::System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_EjkoXUbous4NGMlueawx6I", ref __p_EjkoXUbous4NGMlueawx6I), global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_BGCpw87cjDwPhKTrzlerAO", ref __p_BGCpw87cjDwPhKTrzlerAO), global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_OW0ln3dQmxoM2q2UoKr0zF", ref __p_OW0ln3dQmxoM2q2UoKr0zF), global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_Aqr6n3kuX6rOGBb0nF9xgl", ref __p_Aqr6n3kuX6rOGBb0nF9xgl), global::VL.AppServices.CompilationHelper.GetValueOrExisting(values, "__p_GXr3EJLHw8qQYNpaOM4ucF", ref __p_GXr3EJLHw8qQYNpaOM4ucF));
        }

        /// <summary>
        /// Same rule as the end of Update: in an immutable context, returns this if all five values
        /// equal the current ones, else a modified copy; in a mutable context, assigns in place.
        /// </summary>
        internal Throttle_FrameBased_P<T> __WITH__(Changed_P<T> __p_EjkoXUbous4NGMlueawx6I, MonoFlop_FrameBased_Version_1_P __p_BGCpw87cjDwPhKTrzlerAO, TogEdge_P __p_OW0ln3dQmxoM2q2UoKr0zF, _CoreLibBasics_.Animation.FrameBased.FrameCounter_P __p_Aqr6n3kuX6rOGBb0nF9xgl, SPH_P<T> __p_GXr3EJLHw8qQYNpaOM4ucF)
        {
            var tmp3 = this;
            if (this.__GetContext__().IsImmutable)
            {
                Throttle_FrameBased_P<T> tmp4;
                if (
                  object.Equals(__p_EjkoXUbous4NGMlueawx6I, this.__p_EjkoXUbous4NGMlueawx6I)
                  && object.Equals(__p_Aqr6n3kuX6rOGBb0nF9xgl, this.__p_Aqr6n3kuX6rOGBb0nF9xgl)
                  && object.Equals(__p_OW0ln3dQmxoM2q2UoKr0zF, this.__p_OW0ln3dQmxoM2q2UoKr0zF)
                  && object.Equals(__p_BGCpw87cjDwPhKTrzlerAO, this.__p_BGCpw87cjDwPhKTrzlerAO)
                  && object.Equals(__p_GXr3EJLHw8qQYNpaOM4ucF, this.__p_GXr3EJLHw8qQYNpaOM4ucF))
                    tmp4 = tmp3;
                else
                {
                    var tmp5 = new Throttle_FrameBased_P<T>(this);
                    tmp5.__p_EjkoXUbous4NGMlueawx6I = __p_EjkoXUbous4NGMlueawx6I;
                    tmp5.__p_Aqr6n3kuX6rOGBb0nF9xgl = __p_Aqr6n3kuX6rOGBb0nF9xgl;
                    tmp5.__p_OW0ln3dQmxoM2q2UoKr0zF = __p_OW0ln3dQmxoM2q2UoKr0zF;
                    tmp5.__p_BGCpw87cjDwPhKTrzlerAO = __p_BGCpw87cjDwPhKTrzlerAO;
                    tmp5.__p_GXr3EJLHw8qQYNpaOM4ucF = __p_GXr3EJLHw8qQYNpaOM4ucF;
                    tmp4 = tmp5;
                }
                tmp3 = tmp4;
            }
            else
            {
                this.__p_EjkoXUbous4NGMlueawx6I = __p_EjkoXUbous4NGMlueawx6I;
                this.__p_Aqr6n3kuX6rOGBb0nF9xgl = __p_Aqr6n3kuX6rOGBb0nF9xgl;
                this.__p_OW0ln3dQmxoM2q2UoKr0zF = __p_OW0ln3dQmxoM2q2UoKr0zF;
                this.__p_BGCpw87cjDwPhKTrzlerAO = __p_BGCpw87cjDwPhKTrzlerAO;
                this.__p_GXr3EJLHw8qQYNpaOM4ucF = __p_GXr3EJLHw8qQYNpaOM4ucF;
            }
            return tmp3;
        }

        /// <summary>
        /// Looks up a sub-state by its field name; any other key yields null.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == "__p_EjkoXUbous4NGMlueawx6I") return __p_EjkoXUbous4NGMlueawx6I;
            if (key == "__p_BGCpw87cjDwPhKTrzlerAO") return __p_BGCpw87cjDwPhKTrzlerAO;
            if (key == "__p_OW0ln3dQmxoM2q2UoKr0zF") return __p_OW0ln3dQmxoM2q2UoKr0zF;
            if (key == "__p_Aqr6n3kuX6rOGBb0nF9xgl") return __p_Aqr6n3kuX6rOGBb0nF9xgl;
            if (key == "__p_GXr3EJLHw8qQYNpaOM4ucF") return __p_GXr3EJLHw8qQYNpaOM4ucF;
            return null;
        }
        
        /// <summary>
        /// Change detector fed with Value; its change flag drives the monoflop.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "EjkoXUbous4NGMlueawx6I", IsManaged = true, IsAutoGenerated = true)]
        public Changed_P<T> __p_EjkoXUbous4NGMlueawx6I;
        
        /// <summary>
        /// Timed by the period; its output feeds the edge detector.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "BGCpw87cjDwPhKTrzlerAO", IsManaged = true, IsAutoGenerated = true)]
        [Name("MonoFlop (FrameBased Version 1)")]
        public MonoFlop_FrameBased_Version_1_P __p_BGCpw87cjDwPhKTrzlerAO;
        
        /// <summary>
        /// Edge detector; its up output resets the counter and forces a sample.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "OW0ln3dQmxoM2q2UoKr0zF", IsManaged = true, IsAutoGenerated = true)]
        public TogEdge_P __p_OW0ln3dQmxoM2q2UoKr0zF;
        
        /// <summary>
        /// Frame counter whose value, taken modulo the period, chooses the periodic sample frames.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Aqr6n3kuX6rOGBb0nF9xgl", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Animation.FrameBased.FrameCounter_P __p_Aqr6n3kuX6rOGBb0nF9xgl;
        
        /// <summary>
        /// Sample-and-hold that stores Value on sample frames and supplies Result every frame.
        /// </summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "GXr3EJLHw8qQYNpaOM4ucF", IsManaged = true, IsAutoGenerated = true)]
        [Name("S+H")]
        public SPH_P<T> __p_GXr3EJLHw8qQYNpaOM4ucF;
        
    }
    #endregion PatchGraph
}
