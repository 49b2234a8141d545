/*
 * Moves a 3D point in a random, steerable walk, one step per Update call, and keeps it inside a
 * box given by a center and width. Each frame a random deviation is smoothed by a damper, added to
 * the stored direction, blended toward a main direction and normalized. The new direction is
 * turned into a step of length Speed, and an integrator adds up the steps. The summed value is
 * then mapped back into the box by the chosen range mode. A node is made through Create or
 * CreateDefault before Update runs, and the damper, integrator, direction and start position
 * persist between calls.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;
using Stride.Core.Mathematics;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Core.Utils;
using VL.Lib.Animation;
using VL.Lib.Basics.Resources;
using VL.Lib.Mathematics;
using VL.Model;

#pragma warning disable CS0108 // Member hides inherited member; missing new keyword
#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CS0169 // Never used
#pragma warning disable CS1998 // Async method lacks 'await' operators and will run synchronously

namespace _VL_Animation_.Animation.FrameBased
{
    /// <summary>
    /// Each state-changing method ends the same way: in an immutable context it returns either this
    /// instance, if nothing changed, or a copy built from it; otherwise it writes the fields in
    /// place and returns this.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "JQSADilSKJrTS9jyed8AXi")]
    [Name("Wanderer (3D)")]
    public sealed class Wanderer__3D_P : PatchedObject<Wanderer__3D_P>, IDisposable
    {
        /// <summary>
        /// Marks a default construction that is still in progress on the current thread, so a
        /// nested CreateDefault of the same type can be caught rather than looping.
        /// </summary>
        [ThreadStatic]
        static Wanderer__3D_P __instanceBeingConstructed__;

        [CreateNew]
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "Jn7fu0ogs8QLE90ofcXYNb")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static Wanderer__3D_P Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)]NodeContext Node_Context, [Pin(Name = "Start")] Vector3 Start_In, IFrameClock Clock_In)
        {
            // Tags the context with this node's definition before the instance is built, so the
            // sub-contexts made in __Create__ are derived from it.
            Node_Context = Node_Context.WithDefinitionId("U2O4IiXgnrTMwv9Zd92a14", "JQSADilSKJrTS9jyed8AXi");
            var @this = new Wanderer__3D_P(Node_Context, NewIdentity());
            return @this.__Create__(Node_Context, Start_In, Clock_In);
        }

        [CreateDefault]
        [Element]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public static Wanderer__3D_P CreateDefault()
        {
            // A non-null marker means CreateDefault was re-entered on this thread while an earlier
            // call was still running; the recursion is reported instead of building another
            // instance.
            if (__instanceBeingConstructed__ is not null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            // The finally block clears the marker even if construction throws, so a failure does
            // not block later calls on this thread.
            try
            {
                return (__instanceBeingConstructed__ = new Wanderer__3D_P(NodeContext.CurrentRoot.WithDefinitionId("U2O4IiXgnrTMwv9Zd92a14", "JQSADilSKJrTS9jyed8AXi"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                __instanceBeingConstructed__ = null;
            }
        }

        /// <summary>
        /// Generate a 3d random position around the current position
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "DkL2epdrSuBLq6CCvM5l2C")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public Wanderer__3D_P Update([Pin(Name = "Center")] Vector3 Center_In, [SerializedDefaultValue("2, 2, 2", false)] [Pin(Name = "Width")] Vector3 Width_In, [SerializedDefaultValue("Mirror", false)] [Pin(Name = "Range Mode")] RangeMapping Range_Mode_In, [Pin(Name = "Main Direction")] Vector3 Main_Direction_In, [SerializedDefaultValue("0", false)] [Pin(Name = "Main Direction Tendency")] float Main_Direction_Tendency_In, [SerializedDefaultValue("0.5, 0.5, 0.5", false)] [Pin(Name = "Direction Deviation")] Vector3 Direction_Deviation_In, [SerializedDefaultValue("0.01", false)] [Pin(Name = "Speed")] float Speed_In, [SerializedDefaultValue("1", false)] [Pin(Name = "Smoothing")] float Smoothing_In, [SerializedDefaultValue("False", false)] [Pin(Name = "Reset")] bool Reset_In, [SerializedDefaultValue("True", false)] [Pin(Name = "Walk")] bool Walk_In, [Pin(Name = "Position")] out Vector3 Position_Out)
        {
            // The stored start position is read here but only used if Reset is set.
            var start = __slot_TOuRTV1EngePiMDrTt3gfm;
            // Direction is the normalized heading left by the previous call, so each frame's
            // heading builds on the last one.
            var direction = Direction;
            var center = Center_In;
            var width = Width_In;
            Range<Vector3> range;
            // Builds the bounding range from Center and Width. It is used to clamp the reset
            // position and to map the final position.
            _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join_Center_Width<Vector3, __AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(center, width, out range);
            var deviation = Direction_Deviation_In;
            Range<Vector3> deviationRange;
            // The deviation range is centered on a shared static vector and has Direction
            // Deviation as its width, so a larger width allows a larger random turn each frame.
            _CoreLibBasics_.Math.Ranges.Range._Operations_.Range_Join_Center_Width<Vector3, __AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(__v_H6eNGT9owzFMicwCwclHaW, deviation, out deviationRange);
            Vector3 deviationFrom;
            Vector3 deviationTo;
            deviationRange.Split(out deviationFrom, out deviationTo);
            Vector3 randomDeviation;
            // Picks a fresh random vector between the two ends of the deviation range on every
            // call.
            _CoreLibBasics_._3D.Vector3._Operations_.Random_FromTo(deviationFrom, deviationTo, out randomDeviation);
            var smoothing = Smoothing_In;
            Vector3 dampedDeviation;
            Vector3 damperOutput2;
            Vector3 damperOutput3;
            _VL_Animation_.Animation.Functions.IOscillatorFunction_I<Vector3> damperFunction;
            bool damperFlag;
            var damper = this.__p_SFy1ESMtp6GO3WP3PuIf6d;
            // The damper smooths the random deviation over time according to Smoothing, so the
            // heading turns gradually instead of jumping each frame; only its first output is
            // used.
            damper = damper.Update(randomDeviation, smoothing, default, default, default, out dampedDeviation, out damperOutput2, out damperOutput3, out damperFunction, out damperFlag);
            Vector3 deviatedDirection;
            _CoreLibBasics_._3D.Vector3._Operations_.OperatorPlus(direction, dampedDeviation, out deviatedDirection);
            var mainDirection = Main_Direction_In;
            var mainDirectionTendency = Main_Direction_Tendency_In;
            Vector3 blendedDirection;
            // Tendency sets the weight toward the main direction: 0 keeps the deviated heading and
            // 1 takes the main direction. For example, (1,0,0) and (0,1,0) at 0.5 give
            // (0.5,0.5,0).
            _CoreLibBasics_._3D.Vector3._Operations_.Lerp(deviatedDirection, mainDirection, mainDirectionTendency, out blendedDirection);
            Vector3 newDirection;
            // Normalizing makes the heading unit length, so the step size below depends only on
            // Speed; the blended (0.5,0.5,0) becomes about (0.707,0.707,0).
            _CoreLibBasics_._3D.Vector3._Operations_.Normalize(blendedDirection, out newDirection);
            float slopeAngle;
            float slopeTendency;
            float slopeMagnitude;
            // Converts the heading into two angles measured against a shared static reference
            // vector; the third output is not used.
            _CoreLibBasics_._3D._Operations_.Slope(__v_CteeYHVGX8eQReIJ3DYMsa, newDirection, out slopeAngle, out slopeTendency, out slopeMagnitude);
            var speed = Speed_In;
            Vector3 stepVector;
            // Rebuilds a vector from the two angles with Speed as its length, giving this frame's
            // step.
            _CoreLibBasics_._3D._Operations_.FromSpherical(slopeAngle, slopeTendency, speed, out stepVector);
            var walk = Walk_In;
            var integrator = this.__p_FOMXZ0eHjofP3fiime2JAK;
            // When Walk is false, no step is added and the integrated position stays where it is.
            if (walk)
            {
                integrator = integrator.Step<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(stepVector);
            }
            Vector3 clampedStart;
            // The start position is clamped into the current range, so a reset cannot put the
            // walker outside the box.
            _CoreLibBasics_._3D.Vector3._Operations_.Clamp_Range(start, range, out clampedStart);
            // Reset is applied after any step in the same call, so the reset position is the last
            // change before the value is read.
            if (Reset_In)
            {
                integrator = integrator.Reset(clampedStart);
            }
            Vector3 integratedValue;
            integrator = integrator.GetValue(out integratedValue);
            var rangeMode = Range_Mode_In;
            Vector3 mappedPosition;
            // The integrator's raw value is not clamped. This call maps it into the range using
            // the chosen mode, Mirror by default, so the output stays within the box while the
            // integrator keeps accumulating.
            _VL_Animation_.Animation.FrameBased.Wanderer__2D._Operations_.MapWanderer<Vector3, __AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(integratedValue, range, rangeMode, out mappedPosition);
            Position_Out = mappedPosition;
            var @this = this;
            // The new direction is compared by value and the sub-nodes with Object.Equals, so an
            // unchanged frame keeps the same instance.
            if (__GetContext__().IsImmutable)
                @this = Object.Equals(damper, this.__p_SFy1ESMtp6GO3WP3PuIf6d) &&
                        Object.Equals(integrator, this.__p_FOMXZ0eHjofP3fiime2JAK) &&
                        newDirection == Direction
                        ? @this
                        : new Wanderer__3D_P(this)
                        {
                            __p_SFy1ESMtp6GO3WP3PuIf6d = damper,
                            __p_FOMXZ0eHjofP3fiime2JAK = integrator,
                            Direction = newDirection,
                        };
            else
            {
                this.__p_SFy1ESMtp6GO3WP3PuIf6d = damper;
                this.__p_FOMXZ0eHjofP3fiime2JAK = integrator;
                Direction = newDirection;
            }
            return @this;
        }

        /// <summary>
        /// Assigns a new clock. Should only be needed in very very very special situations.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "T4LxEacOYFhMSfg9BYcqPZ")]
        [ShowCategory(true)]
        [return: Pin(IsState = true)]
        public Wanderer__3D_P SetClock(IFrameClock New_Clock_In)
        {
            // Only the damper is given the new clock. The integrator and the rest of the state are
            // left unchanged.
            var newClock = New_Clock_In;
            var damper = this.__p_SFy1ESMtp6GO3WP3PuIf6d;
            damper = damper.SetClock(newClock);
            var @this = this;
            if (__GetContext__().IsImmutable)
                @this = damper == this.__p_SFy1ESMtp6GO3WP3PuIf6d
                        ? @this
                        : new Wanderer__3D_P(this)
                        {
                            __p_SFy1ESMtp6GO3WP3PuIf6d = damper,
                        };
            else
            {
                this.__p_SFy1ESMtp6GO3WP3PuIf6d = damper;
            }
            return @this;
        }

        [return: Pin(IsState = true)]
        public Wanderer__3D_P __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)]NodeContext Node_Context, [Pin(Name = "Start")] Vector3 Start_In, IFrameClock Clock_In)
        {
            // Throws if too little stack is left. This stops deeply nested node creation before it
            // overflows the stack.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var nodeContext = Node_Context;
            var start = Start_In;
            var integrator = this.__p_FOMXZ0eHjofP3fiime2JAK;
            // The integrator starts at the given Start value as passed; clamping to the range
            // happens only later, on reset, in Update.
            integrator = _CoreLibBasics_.Animation.FrameBased.Integrator_P<Vector3>.Create<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(nodeContext.CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "FOMXZ0eHjofP3fiime2JAK"), start);
            var clock = Clock_In;
            var damper = this.__p_SFy1ESMtp6GO3WP3PuIf6d;
            // The clock goes to the damper, and its smoothing in Update runs on this clock.
            damper = Damper__3D_P.Create(nodeContext.CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "SFp6ZDYyn2ER8NK0BtYl3s"), clock);
            var @this = this;
            // Both branches reset Direction to the default vector and store Start_In for later
            // resets.
            if (__GetContext__().IsImmutable)
                @this = new Wanderer__3D_P(this)
                        {
                            __slot_TOuRTV1EngePiMDrTt3gfm = Start_In,
                            __p_FOMXZ0eHjofP3fiime2JAK = integrator,
                            __p_SFy1ESMtp6GO3WP3PuIf6d = damper,
                            Direction = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault()
                        };
            else
            {
                this.Direction = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
                this.__slot_TOuRTV1EngePiMDrTt3gfm = Start_In;
                this.__p_FOMXZ0eHjofP3fiime2JAK = integrator;
                this.__p_SFy1ESMtp6GO3WP3PuIf6d = damper;
            }
            return @this;
        }

        [return: Pin(IsState = true)]
        public Wanderer__3D_P __CreateDefault__()
        {
            // Fills every field with defaults in place. It is called only on the fresh instance
            // built in CreateDefault, so there is no immutable branch.
            var @this = this;
            @this.Direction = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
            @this.__slot_TOuRTV1EngePiMDrTt3gfm = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
            @this.__p_SFy1ESMtp6GO3WP3PuIf6d = Damper__3D_P.CreateDefault();
            @this.__p_FOMXZ0eHjofP3fiime2JAK = _CoreLibBasics_.Animation.FrameBased.Integrator_P<Vector3>.CreateDefault<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>();
            return @this;
        }

        /// <summary>
        /// The normalized heading from the last Update. It is fed back as the base for the next
        /// frame's heading.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "LGyfxAPzlbYOSOEf8fPM4L")]
        public Vector3 Direction;

        /// <summary>
        /// Start position given at creation. Update clamps it into the range and uses it when Reset
        /// is set.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "TOuRTV1EngePiMDrTt3gfm", IsAutoGenerated = true)]
        public Vector3 __slot_TOuRTV1EngePiMDrTt3gfm;

        /// <summary>
        /// Damper that smooths the random deviation. It is rebuilt by SetClock and disposed with
        /// this node.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "SFp6ZDYyn2ER8NK0BtYl3s", IsManaged = true, IsAutoGenerated = true)]
        [Name("Damper (3D)")]
        public Damper__3D_P __p_SFy1ESMtp6GO3WP3PuIf6d;

        /// <summary>
        /// Integrator that adds up the step vectors into the unmapped position.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "FOMXZ0eHjofP3fiime2JAK", IsManaged = true, IsAutoGenerated = true)]
        public _CoreLibBasics_.Animation.FrameBased.Integrator_P<Vector3> __p_FOMXZ0eHjofP3fiime2JAK;

        /// <summary>
        /// The empty try puts the disposal of both sub-nodes in a finally block, and the second
        /// call runs even if the first throws.
        /// </summary>
        public void Dispose()
        {
            try
            {
            }
            finally
            {
                CompilationHelper.ShieldedDisposeForManagedFields(this.__p_SFy1ESMtp6GO3WP3PuIf6d);
                CompilationHelper.ShieldedDisposeForManagedFields(this.__p_FOMXZ0eHjofP3fiime2JAK);
            }
        }

        void IDisposable.Dispose()
        {
            // Makes this node's app host current if none is current, so disposal from outside a
            // running app still has a host.
            using (__GetAppHost__().MakeCurrentIfNone())
                Dispose();
        }

        public Wanderer__3D_P()
        {
        }

        public Wanderer__3D_P(NodeContext context, uint identity)
            : base(context, identity)
        {
        }

        /// <summary>
        /// Copies all four fields from the other instance. The immutable branches use it and then
        /// override only the fields that changed.
        /// </summary>
        public Wanderer__3D_P(Wanderer__3D_P other)
            : base(other)
        {
            Direction = other.Direction;
            __slot_TOuRTV1EngePiMDrTt3gfm = other.__slot_TOuRTV1EngePiMDrTt3gfm;
            __p_SFy1ESMtp6GO3WP3PuIf6d = other.__p_SFy1ESMtp6GO3WP3PuIf6d;
            __p_FOMXZ0eHjofP3fiime2JAK = other.__p_FOMXZ0eHjofP3fiime2JAK;
        }

        /// <summary>
        /// Each of the four fields is passed through GetValueOrExisting under its own name, and the
        /// results go to __WITH__, which decides whether a copy is needed.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(values.GetValueOrExisting(nameof(Direction), ref Direction), 
                            values.GetValueOrExisting(nameof(__slot_TOuRTV1EngePiMDrTt3gfm), ref __slot_TOuRTV1EngePiMDrTt3gfm), 
                            values.GetValueOrExisting(nameof(__p_SFy1ESMtp6GO3WP3PuIf6d), ref __p_SFy1ESMtp6GO3WP3PuIf6d), 
                            values.GetValueOrExisting(nameof(__p_FOMXZ0eHjofP3fiime2JAK), ref __p_FOMXZ0eHjofP3fiime2JAK));
        }

        internal Wanderer__3D_P __WITH__(Vector3 Direction, Vector3 __slot_TOuRTV1EngePiMDrTt3gfm, Damper__3D_P __p_SFy1ESMtp6GO3WP3PuIf6d, _CoreLibBasics_.Animation.FrameBased.Integrator_P<Vector3> __p_FOMXZ0eHjofP3fiime2JAK)
        {
            var @this = this;
            // A copy is made only when at least one of the four values differs from the current
            // ones.
            if (__GetContext__().IsImmutable)
                @this = Direction == this.Direction &&
                        __slot_TOuRTV1EngePiMDrTt3gfm == this.__slot_TOuRTV1EngePiMDrTt3gfm &&
                        Object.Equals(__p_SFy1ESMtp6GO3WP3PuIf6d, this.__p_SFy1ESMtp6GO3WP3PuIf6d) &&
                        Object.Equals(__p_FOMXZ0eHjofP3fiime2JAK, this.__p_FOMXZ0eHjofP3fiime2JAK)
                        ? @this
                        : new Wanderer__3D_P(this)
                        {
                            Direction = Direction,
                            __slot_TOuRTV1EngePiMDrTt3gfm = __slot_TOuRTV1EngePiMDrTt3gfm,
                            __p_SFy1ESMtp6GO3WP3PuIf6d = __p_SFy1ESMtp6GO3WP3PuIf6d,
                            __p_FOMXZ0eHjofP3fiime2JAK = __p_FOMXZ0eHjofP3fiime2JAK,
                        };
            else
            {
                this.Direction = Direction;
                this.__slot_TOuRTV1EngePiMDrTt3gfm = __slot_TOuRTV1EngePiMDrTt3gfm;
                this.__p_SFy1ESMtp6GO3WP3PuIf6d = __p_SFy1ESMtp6GO3WP3PuIf6d;
                this.__p_FOMXZ0eHjofP3fiime2JAK = __p_FOMXZ0eHjofP3fiime2JAK;
            }
            return @this;
        }

        /// <summary>
        /// Looks up a field by its exact name and returns null for any other key.
        /// </summary>
        protected override object __ReadProperty__(string key)
        {
            if (key == nameof(Direction))
                return Direction;
            if (key == nameof(__slot_TOuRTV1EngePiMDrTt3gfm))
                return __slot_TOuRTV1EngePiMDrTt3gfm;
            if (key == nameof(__p_SFy1ESMtp6GO3WP3PuIf6d))
                return __p_SFy1ESMtp6GO3WP3PuIf6d;
            if (key == nameof(__p_FOMXZ0eHjofP3fiime2JAK))
                return __p_FOMXZ0eHjofP3fiime2JAK;
            return null;
        }

        /// <summary>
        /// Shared center of the deviation range in Update. It is static, so it is the same for
        /// every instance.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "H6eNGT9owzFMicwCwclHaW", IsAutoGenerated = true)]
        public static Vector3 __v_H6eNGT9owzFMicwCwclHaW = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();

        /// <summary>
        /// Shared reference vector that Slope measures the heading against in Update.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "CteeYHVGX8eQReIJ3DYMsa", IsAutoGenerated = true)]
        public static Vector3 __v_CteeYHVGX8eQReIJ3DYMsa = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
    }
}
