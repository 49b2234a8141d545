using System;
using Stride.Core.Mathematics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Lib.Collections;
using VL.Lib.Mathematics;
using _VL_Bezier_Cubic_.Math;
using static _CoreLibBasics_._2D.Vector2._Operations_;
using static _CoreLibBasics_._3D.Quaternion._Operations_;
using static _CoreLibBasics_.Math.Ranges.Generic._Operations_;
using static _CoreLibBasics_.Primitive.Boolean._Operations_;
using static _CoreLibBasics_.Primitive.Float32._Operations_;
using static _CoreLibBasics_.Primitive.Float64._Operations_;
using static VL.Lib.Bezier.BezierHelpers;

namespace _AppControl_.Application.Transitions.BezierTransitionHelpers;

public static partial class _Operations_
{
    private const string DocumentId = "NdfSuUoimRdNn7HA9H1DF5";

    /// <summary>
    /// Shared template segment that Join fills with control points. It also serves as the fallback
    /// slice when a spread is empty.
    /// </summary>
    private static readonly BezierSegment_R<Vector2> DefaultBezierSegment = BezierSegment_R<Vector2>.CreateDefault<__AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>();

    /// <summary>
    /// Construct a Bezier to go from A to B in a defined duration
    /// </summary>
    /// <param name="Starting_Position_In">The starting value</param>
    /// <param name="Current_Velocity_In">The starting velocity of the animation, 0 means it's currently stationary at the starting position</param>
    /// <param name="Final_Velocity_In">The velocity of the transition at the final position</param>
    /// <param name="Duration_In">Defines how long the transition should take</param>
    /// <param name="Output_Out">The output of this operation</param>
    public static void ConstructBezier_V(
        float Starting_Position_In,
        float Final_Position_In,
        float Current_Velocity_In,
        float Final_Velocity_In,
        float Warmup_Duration_In,
        float Cooldown_Duration_In,
        float Duration_In,
        out BezierSegment_R<Vector2> Output_Out)
    {
        // The curve lives in (time, value) space: X is time from 0 to Duration_In and Y is the
        // value. The second handle sits Cooldown_Duration_In before the end, so the curve arrives
        // with Final_Velocity_In.
        float _temp2 = (Duration_In - Cooldown_Duration_In);
        Vector_Join(Duration_In, Final_Position_In, out Vector2 _temp4);
        float _temp7 = (Cooldown_Duration_In * Final_Velocity_In);
        Vector_Join(_temp2, (Final_Position_In - _temp7), out Vector2 _temp9);
        Vector_Join(0f, Starting_Position_In, out Vector2 _temp10);
        Vector_Join(1f, Current_Velocity_In, out Vector2 _temp12);
        // The first handle is the start pushed along (1, velocity) by the warm-up time, so the
        // curve leaves with Current_Velocity_In. For start 0, final 10, velocity 2, final velocity
        // 0, warm-up 1, cool-down 1 and duration 4, the points are (0,0), (1,2), (3,10) and
        // (4,10).
        OperatorMultiply_Scale(_temp12, Warmup_Duration_In, out Vector2 _temp13);
        OperatorPlus(_temp10, _temp13, out Vector2 _temp15);
        // Join only fills a new segment from the shared template, in order start, first handle,
        // second handle, end.
        BezierSegment_R<Vector2> _temp16 = DefaultBezierSegment.Join(
            _temp10
            , _temp15
            , _temp9
            , _temp4
        );
        // Yield output
        BezierSegment_R<Vector2> _temp19 = _temp16;
        // Assign Outputs
        Output_Out = _temp19;
    }

    /// <summary>
    /// Construct a basic Bezier shape
    /// </summary>
    /// <param name="Starting_Position_In">The starting value</param>
    /// <param name="Current_Velocity_In">The starting velocity of the transition, 0 means it's currently stationary at the starting position</param>
    /// <param name="Final_Velocity_In">The velocity of the transition at the final position</param>
    /// <param name="Range_In">The range in which the shape will output</param>
    /// <param name="Output_Out">The output of this operation</param>
    public static void ConstructBezier(
        float Starting_Position_In,
        float Current_Velocity_In,
        float Final_Position_In,
        float Final_Velocity_In,
        Optional<Range<float>> Range_In,
        BezierTransitionModel_TimeBoxed_R Input_In,
        out BezierSegment_R<Vector2> Output_Out)
    {
        float warmupDuration;
        float cooldownDuration;
        float duration;
        Input_In.Split(out warmupDuration, out cooldownDuration, out duration);
        // Both branches are computed in full. Output is the clamped curve when a range is set and
        // the unclamped curve otherwise. The default segment in the else branch is never returned.
        bool _temp2 = Range_In.HasValue;
        NOT(_temp2, out bool _temp3);
        float _temp4 = Starting_Position_In;
        float _temp5 = Final_Position_In;
        float _temp6 = Current_Velocity_In;
        float _temp7 = Final_Velocity_In;
        BezierSegment_R<Vector2> _temp9;
        if (_temp2)
        {
            Range<float> _temp8 = Range_In.Value;
            BezierSegment_R<Vector2> _temp10;
            ConstructBezier_Clamp(
                _temp4
                , _temp5
                , _temp6
                , _temp7
                , warmupDuration
                , cooldownDuration
                , duration
                , _temp8
                , out _temp10
            );
            _temp9 = _temp10;
        }
        else
        {
            _temp9 = BezierSegment_R<Vector2>.CreateDefault<__AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>();
        }
        float _temp11 = Starting_Position_In;
        float _temp12 = Final_Position_In;
        float _temp13 = Current_Velocity_In;
        float _temp14 = Final_Velocity_In;
        BezierSegment_R<Vector2> _temp15;
        if (_temp3)
        {
            BezierSegment_R<Vector2> _temp16;
            ConstructBezier_V(
                _temp11
                , _temp12
                , _temp13
                , _temp14
                , warmupDuration
                , cooldownDuration
                , duration
                , out _temp16
            );
            _temp15 = _temp16;
        }
        else
        {
            _temp15 = _temp9;
        }
        // Assign Outputs
        Output_Out = _temp15;
    }

    /// <summary>
    /// Samples a Bezier to obtain its matching y
    /// </summary>
    public static void SampleBezierXtoY(
        BezierSegment_R<Vector2> Bezier_Segment_In,
        double X_In,
        out float Result_Out)
    {
        Vector2 point0;
        Vector2 point1;
        Vector2 point2;
        Vector2 point3;
        Bezier_Segment_In.Split(out point0, out point1, out point2, out point3);
        float _temp2;
        X(point0, out _temp2);
        double _temp3 = _temp2;
        float _temp5;
        X(point1, out _temp5);
        double _temp6 = _temp5;
        float _temp8;
        X(point2, out _temp8);
        double _temp9 = _temp8;
        float _temp11;
        X(point3, out _temp11);
        double _temp12 = _temp11;
        // X is time, so InverseBezier finds the curve parameter at which the time curve reaches
        // X_In. The Y values are then evaluated at that same parameter.
        double _temp13 = InverseBezier(X_In, _temp3, _temp6, _temp9, _temp12);
        float _temp14;
        Y(point1, out _temp14);
        float _temp15;
        Y(point0, out _temp15);
        float _temp16;
        Y(point2, out _temp16);
        float _temp17;
        Y(point3, out _temp17);
        float _temp18;
        ToFloat32(_temp13, out _temp18);
        float _temp19;
        // SampleY takes the Y values in point order 0, 1, 2, 3, even though they were read in a
        // different order.
        SampleY<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(_temp15, _temp14, _temp16, _temp17, _temp18, out _temp19);
        // Yield output
        float _temp21 = _temp19;
        // Assign Outputs
        Result_Out = _temp21;
    }

    /// <summary>
    /// Construct a basic Bezier to go from A to B in a defined duration
    /// </summary>
    /// <param name="Starting_Position_In">The starting value</param>
    /// <param name="Current_Velocity_In">The starting velocity of the animation, 0 means it's currently stationary at the starting position</param>
    /// <param name="Final_Velocity_In">The velocity of the transition at the final position</param>
    /// <param name="Duration_In">Defines how long the transition should take</param>
    /// <param name="Output_Out">The output of this operation</param>
    public static void ConstructBezier_Clamp(
        float Starting_Position_In,
        float Final_Position_In,
        float Current_Velocity_In,
        float Final_Velocity_In,
        float Warmup_Duration_In,
        float Cooldown_Duration_In,
        float Duration_In,
        Range<float> Value_Range_In,
        out BezierSegment_R<Vector2> Output_Out)
    {
        // Like ConstructBezier_V, but the start, the end and the first handle's value are clamped
        // into Value_Range_In. The second handle's value (final minus cool-down times final
        // velocity) is not clamped.
        float _temp2 = (Duration_In - Cooldown_Duration_In);
        Clamp_Range<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(Final_Position_In, Value_Range_In, out float _temp4);
        Vector_Join(Duration_In, _temp4, out Vector2 _temp6);
        Clamp_Range<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(Starting_Position_In, Value_Range_In, out float _temp9);
        Vector_Join(0f, _temp9, out Vector2 _temp11);
        float _temp14 = (Warmup_Duration_In * Current_Velocity_In);
        OperatorPlus(_temp9, _temp14, out float _temp16);
        Clamp_Range<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(_temp16, Value_Range_In, out float _temp18);
        float _temp21 = Current_Velocity_In;
        // If the first handle would leave the range, it is moved to the point in time where the
        // start velocity reaches the range edge. This keeps the initial slope. For start 0,
        // velocity 10, warm-up 1 and range 0..5, the handle is (0.5, 5) instead of (1, 10).
        NE(_temp16, _temp18, out bool _temp23);
        // NOTE: Calculates the time that it would need to reach the point where the value gets clamped
        float _temp26;
        if (_temp23)
        {
            float _temp24 = (_temp18 - _temp9);
            // This branch only runs when the clamp changed the value. A zero velocity leaves the
            // handle at the clamped start, which is already in range, so this division does not
            // see a zero velocity.
            OperatorDivide(_temp24, _temp21, out float _temp27);
            _temp26 = _temp27;
        }
        else
        {
            _temp26 = Warmup_Duration_In;
        }
        Vector_Join(_temp26, _temp18, out Vector2 _temp28);
        float _temp30 = (Cooldown_Duration_In * Final_Velocity_In);
        float _temp31 = (_temp4 - _temp30);
        Vector_Join(_temp2, _temp31, out Vector2 _temp32);
        BezierSegment_R<Vector2> _temp33 = DefaultBezierSegment.Join(
            _temp11
            , _temp28
            , _temp32
            , _temp6
        );
        // Yield output
        BezierSegment_R<Vector2> _temp36 = _temp33;
        // Assign Outputs
        Output_Out = _temp36;
    }

    /// <summary>
    /// Allows you to define the turning point as shown in the animation preview
    /// </summary>
    /// <param name="Turning_Point_In">Define where the animation should "turn" (allow the change of direction) - between 0 and 1</param>
    /// <param name="Dynamics_In">Define how inwards the top handles in the preview should be positioned, or basically how dynamic the transition should appear</param>
    /// <param name="Output_Out">The output of this operation</param>
    public static void CreateWithTurningPoint(
        float Turning_Point_In,
        float Dynamics_In,
        out BezierTransitionModel_R Output_Out)
    {
        NodeContext rootContext = NodeContext.CurrentRoot;
        float dynamics = Dynamics_In;
        float turningPointStart = Turning_Point_In;
        float turningPointEnd = Turning_Point_In;
        NodeContext nodeContext = rootContext.CreateSubContext(DocumentId, "AFvOpaNwuVnOhS9CeJJtRD");
        AppHost fallbackAppHost = AppHost.Current;
        // Runs each time a duration is given, so durations and handles scale with it.
        // MakeCurrentIfNone uses the app host captured at creation when the call happens outside
        // any frame.
        Func<float, BezierTransitionModel_TimeBoxed_R> createTimeBoxed = ((float duration) =>
        {
            using (AppHost.Frame frame = fallbackAppHost.MakeCurrentIfNone())
            {
                float _temp2 = duration;
                const float _temp3 = 2f;
                // Dynamics is doubled, so 0.5 moves the handles fully to the turning point and 0
                // keeps both at the ends.
                OperatorMultiply(dynamics, _temp3, out float _temp4);
                Lerp(0f, turningPointStart, _temp4, out float _temp5);
                float _temp6 = duration;
                // Warm-up is the lerped factor times duration, clamped to 0..duration. For turning
                // point 0.5 and dynamics 0.25, the factor is 0.5, giving a warm-up of 0.25 ×
                // duration.
                OperatorMultiply_Scale(_temp5, _temp6, out float _temp7);
                float _temp8 = duration;
                const float _temp9 = 0f;
                Clamp<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(_temp7, _temp9, _temp8, out float _temp10);
                Lerp(1f, turningPointEnd, _temp4, out float _temp11);
                const float _temp14 = 1f;
                // Cool-down is measured back from the end. With the same inputs, lerp(1, 0.5, 0.5)
                // is 0.75, giving a cool-down of 0.25 × duration.
                OperatorMinus(_temp14, _temp11, out float _temp15);
                float _temp16 = duration;
                OperatorMultiply_Scale(_temp15, _temp16, out float _temp17);
                float _temp18 = duration;
                const float _temp19 = 0f;
                Clamp<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(_temp17, _temp19, _temp18, out float _temp20);

                // Yield output
                return BezierTransitionModel_TimeBoxed_R.Create(rootContext.CreateSubContext(DocumentId, "HeR1mzcgcSaNQ0sRosIvPw"), _temp10, _temp20, _temp2);
            }
        });
        BezierTransitionModel_R _temp22 = BezierTransitionModel_R.Create(nodeContext, createTimeBoxed);
        // Assign Outputs
        Output_Out = _temp22;
    }

    /// <summary>
    /// Allows you to define the direction emphasis as shown in the animation preview
    /// </summary>
    /// <param name="Max_Warmup_Duration_In">Maximum Warmup Duration the animation can achieve</param>
    /// <param name="Max_Turning_Point_In">Maximum Turning Point the animation can achieve - explained as a factor of the total animation duration</param>
    /// <param name="Output_Out">The output of this operation</param>
    public static void CreateWithEmphasisOnDirection(
        float Max_Warmup_Duration_In,
        float Max_Turning_Point_In,
        out BezierTransitionModel_R Output_Out)
    {
        NodeContext rootContext = NodeContext.CurrentRoot;
        float maxWarmupDuration = Max_Warmup_Duration_In;
        float maxTurningPoint = Max_Turning_Point_In;
        NodeContext nodeContext = rootContext.CreateSubContext(DocumentId, "QxTQn8bg5WbMSOuEATfhso");
        AppHost fallbackAppHost = AppHost.Current;
        Func<float, BezierTransitionModel_TimeBoxed_R> createTimeBoxed = ((float duration) =>
        {
            using (AppHost.Frame frame = fallbackAppHost.MakeCurrentIfNone())
            {
                float _temp2 = duration;
                OperatorMultiply(maxTurningPoint, _temp2, out float _temp3);
                // Warm-up is the smaller of Max_Warmup_Duration_In and turning point × duration.
                // For duration 2, max warm-up 0.5 and max turning point 0.4, the warm-up is
                // min(0.5, 0.8) = 0.5.
                Min<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(maxWarmupDuration, _temp3, out float _temp4);
                float _temp5 = duration;
                const float _temp6 = 0f;
                Clamp<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(_temp4, _temp6, _temp5, out float _temp7);
                // Cool-down takes the unclamped warm-up away from the duration, so warm-up plus
                // cool-down equals the duration while both stay in 0..duration. The example above
                // gives a cool-down of 1.5.
                OperatorMinus(duration, _temp4, out float _temp10);
                float _temp11 = duration;
                const float _temp12 = 0f;
                Clamp<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(_temp10, _temp12, _temp11, out float _temp13);
                float _temp14 = duration;

                // Yield output
                return BezierTransitionModel_TimeBoxed_R.Create(rootContext.CreateSubContext(DocumentId, "NFwZzNfQgC7OYZYzbbSnc1"), _temp7, _temp13, _temp14);
            }
        });
        BezierTransitionModel_R _temp16 = BezierTransitionModel_R.Create(nodeContext, createTimeBoxed);
        // Assign Outputs
        Output_Out = _temp16;
    }

    /// <summary>
    /// Generate a Bezier Shape that allows a fixed number of quick transitions. Beyond the specified duration, the speed of the transition will drop substantially. Mainly for animations that require a lot of changes to avoid sluggishness and inactivity during the animation.
    /// </summary>
    /// <param name="Turning_Point_In">Define where the animation should "turn" (allow the change of direction) - between 0 and 1</param>
    /// <param name="Dynamics_In">Define how inwards the top handles in the preview should be positioned, or basically how dynamic the transition should appear</param>
    /// <param name="Max_Warmup_Duration_In">Maximum Warmup Duration the animation can achieve</param>
    /// <param name="Output_Out">The output of this operation</param>
    public static void CreateNimbleBezierTransition(
        float Turning_Point_In,
        float Dynamics_In,
        float Max_Warmup_Duration_In,
        out BezierTransitionModel_R Output_Out)
    {
        NodeContext rootContext = NodeContext.CurrentRoot;
        float dynamics = Dynamics_In;
        float turningPointStart = Turning_Point_In;
        float turningPointEnd = Turning_Point_In;
        float maxWarmupDuration = Max_Warmup_Duration_In;
        NodeContext nodeContext = rootContext.CreateSubContext(DocumentId, "L3tmOsNuRr4LN0oI69FVsQ");
        AppHost fallbackAppHost = AppHost.Current;
        Func<float, BezierTransitionModel_TimeBoxed_R> createTimeBoxed = ((float duration) =>
        {
            using (AppHost.Frame frame = fallbackAppHost.MakeCurrentIfNone())
            {
                float _temp2 = duration;
                const float _temp3 = 2f;
                OperatorMultiply(dynamics, _temp3, out float _temp4);
                Lerp(0f, turningPointStart, _temp4, out float _temp5);
                float _temp6 = duration;
                OperatorMultiply_Scale(_temp5, _temp6, out float _temp7);
                // Same as CreateWithTurningPoint, but the warm-up is also capped at
                // Max_Warmup_Duration_In. Long durations therefore still start with a short, fast
                // warm-up.
                Min<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(_temp7, maxWarmupDuration, out float _temp8);
                float _temp9 = duration;
                const float _temp10 = 0f;
                Clamp<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(_temp8, _temp10, _temp9, out float _temp11);
                Lerp(1f, turningPointEnd, _temp4, out float _temp12);
                const float _temp15 = 1f;
                OperatorMinus(_temp15, _temp12, out float _temp16);
                float _temp17 = duration;
                OperatorMultiply_Scale(_temp16, _temp17, out float _temp18);
                float _temp19 = duration;
                const float _temp20 = 0f;
                Clamp<float, __AdaptiveImplementations__NdfSuUoimRdNn7HA9H1DF5>(_temp18, _temp20, _temp19, out float _temp21);

                // Yield output
                return BezierTransitionModel_TimeBoxed_R.Create(rootContext.CreateSubContext(DocumentId, "UmEYJJOa4qFMNKbFHXcRXA"), _temp11, _temp21, _temp2);
            }
        });
        BezierTransitionModel_R _temp23 = BezierTransitionModel_R.Create(nodeContext, createTimeBoxed);
        // Assign Outputs
        Output_Out = _temp23;
    }

    /// <summary>
    /// Sample a Bezier with 1D/Scalar/Float values
    /// </summary>
    /// <param name="Is_Spherical_In">If {false}, performs a regular SampleY() on a Bezier Segment of <see cref="float"/>s. If {true}, performs a SampleY() using a Slerp on a Bezier Segment of <see cref="Quaternion"/>s instead of <see cref="float"/>s</param>
    /// <param name="Output_Out">The output of this operation</param>
    public static void SampleBezier(
        Spread<BezierSegment_R<Vector2>> Bezier_Segment_In,
        bool Is_Spherical_In,
        double X_In,
        out Spread<float> Output_Out)
    {
        NOT(Is_Spherical_In, out bool isFlat);
        bool isSpherical = Is_Spherical_In;
        Spread<BezierSegment_R<Vector2>> _temp3 = Bezier_Segment_In;
        double _temp4 = X_In;
        Spread<float> _temp16;
        // Flat mode gives one sampled float per segment. The spherical branch below is used
        // instead when Is_Spherical_In is true.
        if (isFlat)
        {
            var builder = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>().ToBuilder();
            try
            {
                foreach (var _temp18 in _temp3.AsSpan())
                {
                    float _temp19;
                    SampleBezierXtoY(_temp18, _temp4, out _temp19);
                    builder.Add(_temp19);
                }
            }
            finally
            {
                _temp16 = builder.Commit();
            }
        }
        else
        {
            _temp16 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>();
        }
        Spread<BezierSegment_R<Vector2>> _temp20 = Bezier_Segment_In;
        double _temp21 = X_In;
        Spread<BezierSegment_R<Vector2>> _temp23 = Bezier_Segment_In;
        Spread<float> _temp25;
        if (isSpherical)
        {
            // The position is taken from the first segment and used for all of them
            _VL_Collections_.Collections.Spread._Operations_.GetSlice(_temp20, DefaultBezierSegment, 0, out BezierSegment_R<Vector2> _temp39);
            _temp39.Split(out Vector2 _temp40, out Vector2 _temp41, out Vector2 _temp42, out Vector2 _temp43);
            X(_temp40, out float _temp44);
            double _temp45 = _temp44;
            X(_temp41, out float _temp46);
            double _temp47 = _temp46;
            X(_temp42, out float _temp48);
            double _temp49 = _temp48;
            X(_temp43, out float _temp50);
            double _temp51 = _temp50;
            // The one time parameter from the first segment is used for every segment, so the
            // segments are assumed to share their time handles.
            ToFloat32(InverseBezier(_temp21, _temp45, _temp47, _temp49, _temp51), out float _temp52);

            var builder = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>().ToBuilder();
            var builder_select = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>().ToBuilder();
            var builder_select2 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>().ToBuilder();
            var builder_select3 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>().ToBuilder();
            Spread<float> _temp30;
            Spread<float> _temp31;
            Spread<float> _temp32;
            Spread<float> _temp33;
            try
            {
                // Segment i gives component i of each of the four quaternions: its point 0 goes to
                // the first, point 1 to the second, and so on. Only the first four segments count,
                // and missing ones read as 0.
                foreach (var _temp53 in _temp23.AsSpan())
                {
                    _temp53.Split(out Vector2 _temp54, out Vector2 _temp55, out Vector2 _temp56, out Vector2 _temp57);
                    Y(_temp54, out float _temp58);
                    Y(_temp55, out float _temp59);
                    Y(_temp56, out float _temp60);
                    Y(_temp57, out float _temp61);
                    builder.Add(_temp58);
                    builder_select.Add(_temp59);
                    builder_select2.Add(_temp60);
                    builder_select3.Add(_temp61);
                }
            }
            finally
            {
                _temp30 = builder.Commit();
                _temp31 = builder_select.Commit();
                _temp32 = builder_select2.Commit();
                _temp33 = builder_select3.Commit();
            }
            ToQuaternion(_temp30, out Quaternion _temp34);
            ToQuaternion(_temp31, out Quaternion _temp35);
            ToQuaternion(_temp32, out Quaternion _temp36);
            ToQuaternion(_temp33, out Quaternion _temp37);
            SampleY_Slerp(_temp34, _temp35, _temp36, _temp37, _temp52, out Quaternion _temp38);
            // In spherical mode the result always holds the four quaternion components, not one
            // value per segment.
            Quaternion_Split(_temp38, out float _temp62, out float _temp63, out float _temp64, out float _temp65);
            var builder_select5 = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<float>().ToBuilder();
            builder_select5.Add(_temp62);
            builder_select5.Add(_temp63);
            builder_select5.Add(_temp64);
            builder_select5.Add(_temp65);
            _VL_Collections_.Collections.Spread._Operations_.Cons(builder_select5.Commit(), out Spread<float> _temp66);
            _temp25 = _temp66;
        }
        else
        {
            _temp25 = _temp16;
        }
        // Assign Outputs
        Output_Out = _temp25;
    }

    /// <summary>
    /// Sample a Bezier at position <paramref name="Scalar_In"/> using spherical linear interpolation between 4 Quaternions</summary>
    /// <param name="Scalar_In">Should be between 0 and 1 and represents the current position of the Bezier Segment</param>
    /// <param name="Output_Out">The output of this operation</param>
    public static void SampleY_Slerp(
        Quaternion y0_In,
        Quaternion y1_In,
        Quaternion y2_In,
        Quaternion y3_In,
        float Scalar_In,
        out Quaternion Output_Out)
    {
        // This is de Casteljau evaluation with slerp in place of lerp: three slerps on the control
        // points, two on their results, and one last slerp.
        Quaternion _temp1 = y0_In;
        Quaternion _temp3 = y1_In;
        float _temp4 = Scalar_In;
        Slerp(_temp1, _temp3, _temp4, out Quaternion _temp2);
        Quaternion _temp6 = y1_In;
        Quaternion _temp8 = y2_In;
        float _temp9 = Scalar_In;
        Slerp(_temp6, _temp8, _temp9, out Quaternion _temp7);
        Quaternion _temp11 = y2_In;
        Quaternion _temp13 = y3_In;
        float _temp14 = Scalar_In;
        Slerp(_temp11, _temp13, _temp14, out Quaternion _temp12);
        float _temp16 = Scalar_In;
        Slerp(_temp2, _temp7, _temp16, out Quaternion _temp15);
        float _temp18 = Scalar_In;
        Slerp(_temp7, _temp12, _temp18, out Quaternion _temp17);
        float _temp20 = Scalar_In;
        Slerp(_temp15, _temp17, _temp20, out Quaternion _temp19);
        // Yield output
        Quaternion _temp22 = _temp19;
        // Assign Outputs
        Output_Out = _temp22;
    }

    /// <summary>
    /// Cast list with 1D/Scalar/Float values to a <see cref="Quaternion"/> - Convenience helper to join a list into <see cref="Quaternion"/> for helpers such as <see cref="SampleY_Slerp(Quaternion, Quaternion, Quaternion, Quaternion, float, out Quaternion)">SampleY_Slerp</see></summary>
    /// <param name="Output_Out">The output of this operation</param>
    public static void ToQuaternion(
        Spread<float> Input_In,
        out Quaternion Output_Out)
    {
        Spread<float> _temp1;
        _VL_Collections_.Collections.Spread._Operations_.Decons(Input_In, out _temp1);
        // Entries past the end of the spread read as 0, so short input still gives a quaternion.
        float _temp3 = _temp1.ValueOrDefault(0);
        float _temp5 = _temp1.ValueOrDefault(1);
        float _temp7 = _temp1.ValueOrDefault(2);
        float _temp9 = _temp1.ValueOrDefault(3);
        Quaternion _temp10;
        Quaternion_Join(_temp3, _temp5, _temp7, _temp9, out _temp10);
        // Yield output
        Quaternion _temp11 = _temp10;
        // Assign Outputs
        Output_Out = _temp11;
    }
}
