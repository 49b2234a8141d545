/*
 * Runs a phase from 0 towards 1 off a frame clock. Each Update reads the clock's time difference
 * as a float and advances Phase by it divided by Period. It then takes off whole cycles, adds them
 * to Cycles, and sets On New Cycle when at least one was taken. Clock is set at creation, either
 * the given one or the host's default frame clock, and can be swapped with SetClock. Phase, On New
 * Cycle and Cycles change only through __WITH__, so callers must use the instance each method
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _CoreLibBasics_.Animation
{
    /// <summary>
    /// Low frequency oscillator: each Update moves the phase from 0 to 1 once per Period seconds of frame time. On
    /// New Cycle is on for the frame in which the phase wraps, Cycles counts the wraps since the last Reset.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Qs8uHm5PzN0CpPb7BeAw2E")]
    [Name("LFO")]
    [Smell((SymbolSmell)8)]
    public sealed class LFO_P : PatchedObject<LFO_P>, IDisposable
    {
        /// <summary>
        /// One guard per thread, so CreateDefault calls on other threads are not taken for
        /// recursion.
        /// </summary>
        [ThreadStatic]
        static LFO_P __instanceBeingConstructed__;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Wt1fKc7MxB4RnGd9YhSe2V")]
        public global::VL.Lib.Animation.IFrameClock Clock;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Nh4rBz8TcL2XwQm6KfVd1J")]
        public float Phase;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Gc9wLe2HqS5VtNx3BmRk7F")]
        [Name("On New Cycle")]
        public bool On_New_Cycle;

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Yd3mTq6RbK9FwHs1XcNg4L")]
        public int Cycles;

        [CreateNew]
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Bv6xHn1SdW8LkTc4QrMy3E")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static LFO_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, global::VL.Lib.Animation.IFrameClock Clock_In)
        {
            Node_Context = Node_Context.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "Qs8uHm5PzN0CpPb7BeAw2E");
            var __self = new LFO_P(Node_Context, PatchedObject.NewIdentity());
            return __self.__Create__(Node_Context, Clock_In);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static LFO_P CreateDefault()
        {
            // A nested CreateDefault on the same thread is reported through
            // CompilationHelper.ReportRecursive rather than starting a new construction.
            if (__instanceBeingConstructed__ != null) return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                var __self = new LFO_P(NodeContext.CurrentRoot.WithDefinitionId("Of1O6bGyfkeP2GcHemIYTM", "Qs8uHm5PzN0CpPb7BeAw2E"), PatchedObject.NewIdentity());
                // The guard is set once the instance exists and covers __CreateDefault__, where
                // the default clock is fetched.
                __instanceBeingConstructed__ = __self;
                return __self.__CreateDefault__();
            }
            finally
            {
                // Cleared in finally, so a throw during creation leaves no stale guard behind.
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>Advances the phase by the frame's time difference over Period, unless paused.</summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Xr2kVf5NhC8TbWq1LsDm6G")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public LFO_P Update([SerializedDefaultValue("1", false)] [Pin(Name = "Period")] float Period_In, [Pin(Name = "Pause")] bool Pause_In)
        {
            // These are working copies; the fields stay untouched until __WITH__. A paused Update
            // therefore keeps Phase and Cycles but still turns On New Cycle off.
            var phase = Phase;
            var cycles = Cycles;
            var onNewCycle = false;
            if (!Pause_In)
            {
                // Clock is read through TimeDifference_Float32, so a null Clock throws here.
                _CoreLibBasics_.Animation.IFrameClock._Operations_.TimeDifference_Float32(Clock, out var dt);
                phase += dt / Period_In;
                // Floor counts the whole cycles crossed. Phase 0.9 with dt 0.2 and Period 1 gives
                // 1.1: wraps 1, On New Cycle on, Cycles up by 1, Phase about 0.1. A long frame of
                // dt 2.5 from Phase 0 gives wraps 2 and Phase 0.5. A negative step, such as 0.1 -
                // 0.3, gives wraps -1: Cycles drops by one, Phase is about 0.8, and On New Cycle
                // stays off.
                var wraps = MathF.Floor(phase);
                onNewCycle = wraps >= 1;
                cycles += (int)wraps;
                phase -= wraps;
            }
            return __WITH__(phase, onNewCycle, cycles);
        }

        /// <summary>Starts over: phase 0, no cycles.</summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Mf7tQb4WxJ1RzKe9HdLc5S")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public LFO_P Reset()
        {
            // All three values go back to their start values while Clock is kept.
            return __WITH__(0f, false, 0);
        }

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Tk5gXs9DcV2MnBh7RwQf1Y")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public LFO_P GetValues([Pin(Name = "Phase")] out float Phase_Out, [Pin(Name = "On New Cycle")] out bool On_New_Cycle_Out, [Pin(Name = "Cycles")] out int Cycles_Out)
        {
            Phase_Out = Phase;
            On_New_Cycle_Out = On_New_Cycle;
            Cycles_Out = Cycles;
            return this;
        }

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ph1cRm6KtZ9WxLd4NeGb8T")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public LFO_P SetClock([Pin(Name = "New Clock")] global::VL.Lib.Animation.IFrameClock New_Clock_In)
        {
            if (Object.Equals(New_Clock_In, Clock))
                return this;
            // Clock is not one of __WITH__'s fields, so this method repeats its copy-or-mutate
            // rule itself.
            var self = __GetContext__().IsImmutable ? new LFO_P(this) : this;
            self.Clock = New_Clock_In;
            return self;
        }

        [return: Pin(IsState = true)]
        public LFO_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context, global::VL.Lib.Animation.IFrameClock Clock_In)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            Clock = Clock_In;
            return this;
        }

        [return: Pin(IsState = true)]
        public LFO_P __CreateDefault__()
        {
            // Phase, On New Cycle and Cycles keep their field defaults of 0, false and 0; only
            // Clock needs setting.
            Clock = _CoreLibBasics_.Animation.IFrameClock._Operations_.CreateDefault();
            return this;
        }

        public void Dispose()
        {
        }

        void IDisposable.Dispose()
        {
            // Dispose runs inside the scope that MakeCurrentIfNone returns for this object's app
            // host, and the using ends that scope afterwards.
            using (var h = __GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }

        public LFO_P() : base()
        {
        }

        public LFO_P(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public LFO_P(LFO_P other) : base(other)
        {
            // Any field added to the class must be copied here, since both __WITH__ and SetClock
            // copy through this constructor.
            Clock = other.Clock;
            Phase = other.Phase;
            On_New_Cycle = other.On_New_Cycle;
            Cycles = other.Cycles;
        }

        internal LFO_P __WITH__(float Phase, bool On_New_Cycle, int Cycles)
        {
            // The float comparison is exact, so any change of Phase counts. Unlike Integrator,
            // equality is checked before mutability, so an unchanged call returns this even in a
            // mutable context.
            if (Phase == this.Phase && On_New_Cycle == this.On_New_Cycle && Cycles == this.Cycles)
                return this;
            var self = __GetContext__().IsImmutable ? new LFO_P(this) : this;
            self.Phase = Phase;
            self.On_New_Cycle = On_New_Cycle;
            self.Cycles = Cycles;
            return self;
        }
    }
}
