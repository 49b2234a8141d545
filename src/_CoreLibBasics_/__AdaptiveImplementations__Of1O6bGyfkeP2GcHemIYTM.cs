/*
 * Adapts a set of arithmetic, comparison, range and default-value operations for Single, Double,
 * Int32, other integer types, Stride vectors and a few reference types to the adaptive interfaces
 * listed on one struct. The struct is itself passed as a type argument to generic Math and Ranges
 * routines. Every method is static and the struct has no fields, so calls share no state and may
 * come in any order. Each method forwards to exactly one operation, either a type-specific one or
 * a generic one that receives this struct. It copies the callee's result to its out parameter only
 * after that call returns.
 */
namespace _CoreLibBasics_
{
    /// <summary>
    /// The interfaces appear in the same order as the static methods below, and each one has a
    /// same-named method for the same type argument; for example, IAdaptiveZero&lt;Vector2&gt;
    /// pairs with Zero(out Vector2) and IAdaptiveOperatorDivide&lt;Double&gt; with the last method.
    /// Keeping both lists in step makes it easy to check that an added interface has its method.
    /// </summary>
    public struct __AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM : _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorLess<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveIsNaN<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveNE<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveMin<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveMax<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<global::System.Single>, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<global::Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveOne<global::Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveZero<global::Stride.Core.Mathematics.Vector2>, _CoreLibBasics_.Math.IAdaptiveOne<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveZero<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveFloor_Float<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus_Negate<global::System.Single>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<global::Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.IAdaptiveOne<global::Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.IAdaptiveZero<global::Stride.Core.Mathematics.Vector3>, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<global::Stride.Core.Mathematics.Vector4>, _CoreLibBasics_.Math.IAdaptiveOne<global::Stride.Core.Mathematics.Vector4>, _CoreLibBasics_.Math.IAdaptiveZero<global::Stride.Core.Mathematics.Vector4>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Int32>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::System.Int32>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<global::System.Int32>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<global::System.Int32>, _CoreLibBasics_.Math.IAdaptiveOperatorLess<global::System.Int32>, _CoreLibBasics_.Math.Ranges.IAdaptiveClamp<global::System.Int32>, _CoreLibBasics_.Math.IAdaptiveMin<global::System.Int32>, _CoreLibBasics_.Math.IAdaptiveMax<global::System.Int32>, _CoreLibBasics_.Math.Ranges.IAdaptiveMirror<global::System.Int32>, _CoreLibBasics_.Math.IAdaptiveAbs<global::System.Int32>, _CoreLibBasics_.Math.IAdaptiveZMOD<global::System.Int32>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus_Negate<global::System.Int32>, _CoreLibBasics_.Math.Ranges.IAdaptiveWrap<global::System.Int32>, _CoreLibBasics_.Math.IAdaptiveOne<global::System.Int32>, _CoreLibBasics_.Math.IAdaptiveNE<global::System.Int32>, _CoreLibBasics_.Math.IAdaptiveZero<global::System.Int32>, _CoreLibBasics_.Math.IAdaptiveRound<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorLess<global::System.Double>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<global::System.Double>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveTwoPI<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveOne<global::System.Double>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<global::System.Double>, _CoreLibBasics_.Math.IAdaptiveZMOD<global::System.Double>, _CoreLibBasics_.Math.IAdaptiveNE<global::System.Double>, _CoreLibBasics_.Math.IAdaptiveZero<global::System.Double>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::System.Double>, _CoreLibBasics_.Math.IAdaptiveMin<global::System.Double>, _CoreLibBasics_.Math.IAdaptiveMax<global::System.Double>, _CoreLibBasics_.Math.IAdaptiveLerp<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveSubtractCyclic<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<global::System.Single>, _CoreLibBasics_.Math.IAdaptiveFracSawtooth<global::System.Single>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Exception>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::System.Object>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Core.PublicAPI.ICustomRegionPatch>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.String>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Boolean>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Object>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.IO.Stream>, _CoreLibBasics_.Math.IAdaptiveOne<global::System.Byte>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::System.Byte>, _CoreLibBasics_.Math.IAdaptiveOne<global::System.Int16>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::System.Int16>, _CoreLibBasics_.Math.IAdaptiveOne<global::System.UInt16>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::System.UInt16>, _CoreLibBasics_.Math.IAdaptiveOne<global::System.UInt32>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::System.UInt32>, _CoreLibBasics_.Math.IAdaptiveOne<global::System.Int64>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::System.Int64>, _CoreLibBasics_.Math.IAdaptiveOne<global::System.SByte>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<global::System.SByte>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::VL.Core.PublicAPI.BorderControlPointDescription>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::System.Diagnostics.DataReceivedEventArgs>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::System.String>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<global::VL.Lib.Collections.Spread<global::System.Single>>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide<global::System.Double>
    {
        // Single's default value comes from the generic CreateDefault_Generic with Single as its
        // type argument, not from a Float32-specific operation as most other Single members here
        // do.
        public static void CreateDefault(out global::System.Single Output_Out) { 
            global::System.Single __Output_Out__;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::System.Single>(out __Output_Out__);
            // The caller's out variable is assigned only here, after the callee has filled the
            // local; if the callee throws, this method never assigns its out parameter.
            Output_Out = __Output_Out__;
        }
        // Overloads of OperatorMinus exist for Single, Int32 and Double, and the compiler picks
        // one from the argument types, so two int arguments reach the Integer32 version, not this
        // one.
        public static void OperatorMinus(global::System.Single Input_In, global::System.Single Input_2_In, out global::System.Single Output_Out) { 
            // The inputs are copied into locals before the call; both are value types, so this
            // passes the same values the caller gave.
            global::System.Single _Input_In_ = Input_In;
            global::System.Single _Input_2_In_ = Input_2_In;
            global::System.Single __Output_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Single comparison forwards directly to Float32.OperatorLess and returns a Boolean, so
        // the output type differs from the input type.
        public static void OperatorLess(global::System.Single Input_In, global::System.Single Input_2_In, out global::System.Boolean Result_Out) { 
            global::System.Single _Input_In_ = Input_In;
            global::System.Single _Input_2_In_ = Input_2_In;
            global::System.Boolean __Result_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(_Input_In_, _Input_2_In_, out __Result_Out__);
            Result_Out = __Result_Out__;
        }
        // IsNaN goes through the generic Math routine with this struct as its implementation type,
        // not through a Float32-specific operation. The struct also offers NE, OperatorLess and
        // OperatorGreater for Single, which the generic routine can reach through that type
        // argument.
        public static void IsNaN(global::System.Single Input_In, out global::System.Boolean Result_Out) { 
            global::System.Boolean __Result_Out__;
            // Input_In is passed straight through without a local copy; with a by-value Single
            // that makes no difference to the result.
            _CoreLibBasics_.Math.Generic._Operations_.IsNaN<global::System.Single, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(Input_In, out __Result_Out__);
            Result_Out = __Result_Out__;
        }
        // NE for Single is one of three NE overloads (Single, Int32, Double); each forwards to the
        // matching primitive operations class.
        public static void NE(global::System.Single Input_In, global::System.Single Input_2_In, out global::System.Boolean Result_Out) { 
            global::System.Single _Input_In_ = Input_In;
            global::System.Single _Input_2_In_ = Input_2_In;
            global::System.Boolean __Result_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.NE(_Input_In_, _Input_2_In_, out __Result_Out__);
            Result_Out = __Result_Out__;
        }
        // Min and Max for Single use the generic Ranges routines, not Float32-specific code, and
        // receive this struct as the implementation type. Any Single primitive that those routines
        // draw from this struct, such as OperatorLess or OperatorGreater, has to be among the
        // methods declared here.
        public static void Min(global::System.Single Input_In, global::System.Single Input_2_In, out global::System.Single Output_Out) { 
            global::System.Single _Input_In_ = Input_In;
            global::System.Single _Input_2_In_ = Input_2_In;
            global::System.Single __Output_Out__;
            // The second type argument is this same struct, so a change to one of its Single
            // comparison methods also affects what the generic Min computes.
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Min<global::System.Single, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Max mirrors Min: same generic Ranges class, same implementation type argument, and the
        // two inputs are passed in the order received.
        public static void Max(global::System.Single Input_In, global::System.Single Input_2_In, out global::System.Single Output_Out) { 
            global::System.Single _Input_In_ = Input_In;
            global::System.Single _Input_2_In_ = Input_2_In;
            global::System.Single __Output_Out__;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<global::System.Single, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Single OperatorGreater forwards to Float32 directly; Double and Int32 have their own
        // overloads that go to Float64 and Integer32.
        public static void OperatorGreater(global::System.Single Input_In, global::System.Single Input_2_In, out global::System.Boolean Result_Out) { 
            global::System.Single _Input_In_ = Input_In;
            global::System.Single _Input_2_In_ = Input_2_In;
            global::System.Boolean __Result_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(_Input_In_, _Input_2_In_, out __Result_Out__);
            Result_Out = __Result_Out__;
        }
        // UnitRange for Vector2 builds a Range<Vector2> through the generic Ranges routine. The
        // struct's only other Vector2 members are One and Zero, so if that routine needs further
        // Vector2 operations they must be added here, both as an interface and as a method.
        public static void UnitRange(out global::VL.Lib.Mathematics.Range<global::Stride.Core.Mathematics.Vector2> Range_Out) { 
            global::VL.Lib.Mathematics.Range<global::Stride.Core.Mathematics.Vector2> __Range_Out__;
            // The element type is given explicitly because UnitRange takes no input from which the
            // compiler could infer it.
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<global::Stride.Core.Mathematics.Vector2, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(out __Range_Out__);
            Range_Out = __Range_Out__;
        }
        // One and Zero are overloaded purely by the type of their out parameter; the declared type
        // of the caller's variable decides whether the Vector2, Vector3, Vector4, Single, Double,
        // Int32 or smaller integer version runs.
        public static void One(out global::Stride.Core.Mathematics.Vector2 One_Out) { 
            global::Stride.Core.Mathematics.Vector2 __One_Out__;
            // Vector2 constants come from the _2D namespace, while the Vector3 and Vector4
            // constants further down come from _3D.
            _CoreLibBasics_._2D.Vector2._Operations_.One(out __One_Out__);
            One_Out = __One_Out__;
        }
        public static void Zero(out global::Stride.Core.Mathematics.Vector2 Zero_Out) { 
            global::Stride.Core.Mathematics.Vector2 __Zero_Out__;
            _CoreLibBasics_._2D.Vector2._Operations_.Zero(out __Zero_Out__);
            Zero_Out = __Zero_Out__;
        }
        // The Single constant overloads forward to Float32, next to the other Single primitives.
        public static void One(out global::System.Single One_Out) { 
            global::System.Single __One_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.One(out __One_Out__);
            One_Out = __One_Out__;
        }
        public static void Zero(out global::System.Single Zero_Out) { 
            global::System.Single __Zero_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.Zero(out __Zero_Out__);
            Zero_Out = __Zero_Out__;
        }
        // Plain Single multiplication; the separate OperatorMultiply_Scale overload further down
        // takes a Scalar input and forwards to a differently named Float32 operation.
        public static void OperatorMultiply(global::System.Single Input_In, global::System.Single Input_2_In, out global::System.Single Output_Out) { 
            global::System.Single _Input_In_ = Input_In;
            global::System.Single _Input_2_In_ = Input_2_In;
            global::System.Single __Output_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Floor_Float keeps the result as Single, unlike Round further down, which returns an
        // Int32.
        public static void Floor_Float(global::System.Single Input_In, out global::System.Single Output_Out) { 
            global::System.Single __Output_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.Floor_Float(Input_In, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Single division forwards to Float32.OperatorDivide; a Double overload with the same
        // shape sits at the end of the struct.
        public static void OperatorDivide(global::System.Single Input_In, global::System.Single Input_2_In, out global::System.Single Output_Out) { 
            global::System.Single _Input_In_ = Input_In;
            global::System.Single _Input_2_In_ = Input_2_In;
            global::System.Single __Output_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Negation takes one input and is named OperatorMinus_Negate, which keeps it apart from
        // the two-input OperatorMinus overloads.
        public static void OperatorMinus_Negate(global::System.Single Input_In, out global::System.Single Output_Out) { 
            global::System.Single __Output_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus_Negate(Input_In, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // The Vector3 default uses a returning CreateDefault from the Vector3 operations, unlike
        // the generic out-based form used for Single, Int32 and Boolean, so the result is assigned
        // straight from the return value.
        public static void CreateDefault(out global::Stride.Core.Mathematics.Vector3 Output_Out) { 
            global::Stride.Core.Mathematics.Vector3 _Output_Out_ = _CoreLibBasics_._3D.Vector3._Operations_.CreateDefault();
            Output_Out = _Output_Out_;
        }
        // Same generic UnitRange as for Vector2, here with Vector3 as element type; One and Zero
        // for Vector3 are declared right after it.
        public static void UnitRange(out global::VL.Lib.Mathematics.Range<global::Stride.Core.Mathematics.Vector3> Range_Out) { 
            global::VL.Lib.Mathematics.Range<global::Stride.Core.Mathematics.Vector3> __Range_Out__;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<global::Stride.Core.Mathematics.Vector3, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(out __Range_Out__);
            Range_Out = __Range_Out__;
        }
        // Vector3 constants come from the _3D Vector3 operations class.
        public static void One(out global::Stride.Core.Mathematics.Vector3 One_Out) { 
            global::Stride.Core.Mathematics.Vector3 __One_Out__;
            _CoreLibBasics_._3D.Vector3._Operations_.One(out __One_Out__);
            One_Out = __One_Out__;
        }
        public static void Zero(out global::Stride.Core.Mathematics.Vector3 Zero_Out) { 
            global::Stride.Core.Mathematics.Vector3 __Zero_Out__;
            _CoreLibBasics_._3D.Vector3._Operations_.Zero(out __Zero_Out__);
            Zero_Out = __Zero_Out__;
        }
        // UnitRange for Vector4 follows the Vector2 and Vector3 pattern; the struct declares no
        // CreateDefault for Vector4, unlike Vector3.
        public static void UnitRange(out global::VL.Lib.Mathematics.Range<global::Stride.Core.Mathematics.Vector4> Range_Out) { 
            global::VL.Lib.Mathematics.Range<global::Stride.Core.Mathematics.Vector4> __Range_Out__;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<global::Stride.Core.Mathematics.Vector4, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(out __Range_Out__);
            Range_Out = __Range_Out__;
        }
        // Vector4 constants are taken from a Vector4 class inside the _3D namespace, not from a
        // separate four-dimensional namespace.
        public static void One(out global::Stride.Core.Mathematics.Vector4 One_Out) { 
            global::Stride.Core.Mathematics.Vector4 __One_Out__;
            _CoreLibBasics_._3D.Vector4._Operations_.One(out __One_Out__);
            One_Out = __One_Out__;
        }
        public static void Zero(out global::Stride.Core.Mathematics.Vector4 Zero_Out) { 
            global::Stride.Core.Mathematics.Vector4 __Zero_Out__;
            _CoreLibBasics_._3D.Vector4._Operations_.Zero(out __Zero_Out__);
            Zero_Out = __Zero_Out__;
        }
        // Int32's default comes from the generic CreateDefault_Generic, like Single and Boolean.
        public static void CreateDefault(out global::System.Int32 Output_Out) { 
            global::System.Int32 __Output_Out__;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::System.Int32>(out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Int32 addition forwards to Integer32.OperatorPlus; whatever that operation does on
        // overflow is what callers of this overload get.
        public static void OperatorPlus(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Int32 Output_Out) { 
            global::System.Int32 _Input_In_ = Input_In;
            global::System.Int32 _Input_2_In_ = Input_2_In;
            global::System.Int32 __Output_Out__;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorPlus(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        public static void OperatorMinus(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Int32 Output_Out) { 
            global::System.Int32 _Input_In_ = Input_In;
            global::System.Int32 _Input_2_In_ = Input_2_In;
            global::System.Int32 __Output_Out__;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorMinus(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // The Int32 comparisons forward to Integer32 and are among the primitives this struct
        // offers to the generic Clamp, Mirror and Wrap routines that take it as a type argument.
        public static void OperatorGreater(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Boolean Result_Out) { 
            global::System.Int32 _Input_In_ = Input_In;
            global::System.Int32 _Input_2_In_ = Input_2_In;
            global::System.Boolean __Result_Out__;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater(_Input_In_, _Input_2_In_, out __Result_Out__);
            Result_Out = __Result_Out__;
        }
        public static void OperatorLess(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Boolean Result_Out) { 
            global::System.Int32 _Input_In_ = Input_In;
            global::System.Int32 _Input_2_In_ = Input_2_In;
            global::System.Boolean __Result_Out__;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorLess(_Input_In_, _Input_2_In_, out __Result_Out__);
            Result_Out = __Result_Out__;
        }
        // Clamp forwards value, minimum and maximum to the generic Ranges Clamp in that order. The
        // bounds pass through unchecked, so whatever the generic routine does with a minimum above
        // the maximum is what callers get.
        public static void Clamp(global::System.Int32 Input_In, global::System.Int32 Minimum_In, global::System.Int32 Maximum_In, out global::System.Int32 Output_Out) { 
            // The locals are renamed to value, minimum and maximum, but the argument order stays
            // Input, Minimum, Maximum.
            global::System.Int32 value_0_ = Input_In;
            global::System.Int32 minimum_0_ = Minimum_In;
            global::System.Int32 maximum_0_ = Maximum_In;
            global::System.Int32 __Output_Out__;
            // This struct is the implementation type, so Clamp's use of Int32 comparisons, Min or
            // Max resolves to the Int32 overloads declared in this struct.
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Clamp<global::System.Int32, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(value_0_, minimum_0_, maximum_0_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Int32 Min and Max go through the same generic Ranges routines as the Single and Double
        // versions, with Int32 as the element type.
        public static void Min(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Int32 Output_Out) { 
            global::System.Int32 _Input_In_ = Input_In;
            global::System.Int32 _Input_2_In_ = Input_2_In;
            global::System.Int32 __Output_Out__;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Min<global::System.Int32, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        public static void Max(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Int32 Output_Out) { 
            global::System.Int32 _Input_In_ = Input_In;
            global::System.Int32 _Input_2_In_ = Input_2_In;
            global::System.Int32 __Output_Out__;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<global::System.Int32, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Mirror follows the same three-input shape as Clamp and Wrap, with the bounds passed in
        // order and unchecked. It relies on whichever Int32 primitives of this struct the generic
        // routine uses, for example Abs, ZMOD or OperatorMinus.
        public static void Mirror(global::System.Int32 Input_In, global::System.Int32 Minimum_In, global::System.Int32 Maximum_In, out global::System.Int32 Output_Out) { 
            global::System.Int32 value_0_ = Input_In;
            global::System.Int32 minimum_0_ = Minimum_In;
            global::System.Int32 maximum_0_ = Maximum_In;
            global::System.Int32 __Output_Out__;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Mirror<global::System.Int32, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(value_0_, minimum_0_, maximum_0_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Abs forwards the single input without a local copy and returns an Int32.
        public static void Abs(global::System.Int32 Input_In, out global::System.Int32 Output_Out) { 
            global::System.Int32 __Output_Out__;
            _CoreLibBasics_.Primitive.Integer32._Operations_.Abs(Input_In, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // ZMOD for Int32 forwards to the Integer32 operation; a Double overload further down
        // forwards to Float64. Neither overload checks Input_2_In here, so a zero second input
        // reaches the callee unchanged.
        public static void ZMOD(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Int32 Output_Out) { 
            global::System.Int32 _Input_In_ = Input_In;
            global::System.Int32 _Input_2_In_ = Input_2_In;
            global::System.Int32 __Output_Out__;
            _CoreLibBasics_.Primitive.Integer32._Operations_.ZMOD(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Int32 negation forwards to Integer32.OperatorMinus_Negate with no range check in this
        // method.
        public static void OperatorMinus_Negate(global::System.Int32 Input_In, out global::System.Int32 Output_Out) { 
            global::System.Int32 __Output_Out__;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorMinus_Negate(Input_In, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Wrap takes the same input, minimum and maximum as Clamp and Mirror and hands them to the
        // generic Ranges Wrap together with this struct as implementation type.
        public static void Wrap(global::System.Int32 Input_In, global::System.Int32 Minimum_In, global::System.Int32 Maximum_In, out global::System.Int32 Output_Out) { 
            global::System.Int32 value_0_ = Input_In;
            global::System.Int32 minimum_0_ = Minimum_In;
            global::System.Int32 maximum_0_ = Maximum_In;
            global::System.Int32 __Output_Out__;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Wrap<global::System.Int32, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(value_0_, minimum_0_, maximum_0_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Int32 One, NE and Zero complete the Int32 primitives the generic range routines can
        // reach through this struct.
        public static void One(out global::System.Int32 One_Out) { 
            global::System.Int32 __One_Out__;
            _CoreLibBasics_.Primitive.Integer32._Operations_.One(out __One_Out__);
            One_Out = __One_Out__;
        }
        public static void NE(global::System.Int32 Input_In, global::System.Int32 Input_2_In, out global::System.Boolean Result_Out) { 
            global::System.Int32 _Input_In_ = Input_In;
            global::System.Int32 _Input_2_In_ = Input_2_In;
            global::System.Boolean __Result_Out__;
            _CoreLibBasics_.Primitive.Integer32._Operations_.NE(_Input_In_, _Input_2_In_, out __Result_Out__);
            Result_Out = __Result_Out__;
        }
        public static void Zero(out global::System.Int32 Zero_Out) { 
            global::System.Int32 __Zero_Out__;
            _CoreLibBasics_.Primitive.Integer32._Operations_.Zero(out __Zero_Out__);
            Zero_Out = __Zero_Out__;
        }
        // Round is the only member that takes a Single and outputs an Int32, so its overload is
        // fixed by the input type and the caller must receive into an Int32.
        public static void Round(global::System.Single Input_In, out global::System.Int32 Result_Out) { 
            global::System.Int32 __Result_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.Round(Input_In, out __Result_Out__);
            Result_Out = __Result_Out__;
        }
        // Double comparisons forward to Float64 and are declared next to each other, apart from
        // the Single and Int32 versions.
        public static void OperatorLess(global::System.Double Input_In, global::System.Double Input_2_In, out global::System.Boolean Result_Out) { 
            global::System.Double _Input_In_ = Input_In;
            global::System.Double _Input_2_In_ = Input_2_In;
            global::System.Boolean __Result_Out__;
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorLess(_Input_In_, _Input_2_In_, out __Result_Out__);
            Result_Out = __Result_Out__;
        }
        public static void OperatorGreater(global::System.Double Input_In, global::System.Double Input_2_In, out global::System.Boolean Result_Out) { 
            global::System.Double _Input_In_ = Input_In;
            global::System.Double _Input_2_In_ = Input_2_In;
            global::System.Boolean __Result_Out__;
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorGreater(_Input_In_, _Input_2_In_, out __Result_Out__);
            Result_Out = __Result_Out__;
        }
        // Single addition is declared here, after the Int32 block, in the same position as
        // IAdaptiveOperatorPlus<Single> in the interface list.
        public static void OperatorPlus(global::System.Single Input_In, global::System.Single Input_2_In, out global::System.Single Output_Out) { 
            global::System.Single _Input_In_ = Input_In;
            global::System.Single _Input_2_In_ = Input_2_In;
            global::System.Single __Output_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // TwoPI has no input; the overload is selected by its Single out parameter, and the value
        // comes from Float32.TwoPI.
        public static void TwoPI(out global::System.Single Result_Out) { 
            global::System.Single __Result_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.TwoPI(out __Result_Out__);
            Result_Out = __Result_Out__;
        }
        // Double One and Zero forward to Float64, alongside the other Double arithmetic that
        // follows.
        public static void One(out global::System.Double One_Out) { 
            global::System.Double __One_Out__;
            _CoreLibBasics_.Primitive.Float64._Operations_.One(out __One_Out__);
            One_Out = __One_Out__;
        }
        public static void OperatorMinus(global::System.Double Input_In, global::System.Double Input_2_In, out global::System.Double Output_Out) { 
            global::System.Double _Input_In_ = Input_In;
            global::System.Double _Input_2_In_ = Input_2_In;
            global::System.Double __Output_Out__;
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Double ZMOD passes both inputs unchanged to Float64.ZMOD, in the order received.
        public static void ZMOD(global::System.Double Input_In, global::System.Double Input_2_In, out global::System.Double Output_Out) { 
            global::System.Double _Input_In_ = Input_In;
            global::System.Double _Input_2_In_ = Input_2_In;
            global::System.Double __Output_Out__;
            _CoreLibBasics_.Primitive.Float64._Operations_.ZMOD(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        public static void NE(global::System.Double Input_In, global::System.Double Input_2_In, out global::System.Boolean Result_Out) { 
            global::System.Double _Input_In_ = Input_In;
            global::System.Double _Input_2_In_ = Input_2_In;
            global::System.Boolean __Result_Out__;
            _CoreLibBasics_.Primitive.Float64._Operations_.NE(_Input_In_, _Input_2_In_, out __Result_Out__);
            Result_Out = __Result_Out__;
        }
        public static void Zero(out global::System.Double Zero_Out) { 
            global::System.Double __Zero_Out__;
            _CoreLibBasics_.Primitive.Float64._Operations_.Zero(out __Zero_Out__);
            Zero_Out = __Zero_Out__;
        }
        public static void OperatorPlus(global::System.Double Input_In, global::System.Double Input_2_In, out global::System.Double Output_Out) { 
            global::System.Double _Input_In_ = Input_In;
            global::System.Double _Input_2_In_ = Input_2_In;
            global::System.Double __Output_Out__;
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorPlus(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Double Min and Max use the generic Ranges routines with this struct as implementation
        // type, so they can reach the Double OperatorLess and OperatorGreater declared above.
        public static void Min(global::System.Double Input_In, global::System.Double Input_2_In, out global::System.Double Output_Out) { 
            global::System.Double _Input_In_ = Input_In;
            global::System.Double _Input_2_In_ = Input_2_In;
            global::System.Double __Output_Out__;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Min<global::System.Double, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        public static void Max(global::System.Double Input_In, global::System.Double Input_2_In, out global::System.Double Output_Out) { 
            global::System.Double _Input_In_ = Input_In;
            global::System.Double _Input_2_In_ = Input_2_In;
            global::System.Double __Output_Out__;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<global::System.Double, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // Lerp maps Input_In to start, Input_2_In to end and Scalar_In to tt and forwards them to
        // Float32.Lerp. The scalar is not clamped in this method; for example start 2, end 6 and
        // tt 0.25 reach the callee unchanged.
        public static void Lerp(global::System.Single Input_In, global::System.Single Input_2_In, global::System.Single Scalar_In, out global::System.Single Output_Out) { 
            global::System.Single start_0_ = Input_In;
            global::System.Single end_0_ = Input_2_In;
            global::System.Single tt_0_ = Scalar_In;
            global::System.Single __Output_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.Lerp(start_0_, end_0_, tt_0_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // SubtractCyclic is generic over Single with this struct as implementation type; the
        // struct also offers Single TwoPI, Floor_Float, OperatorDivide and OperatorMultiply, which
        // that routine can reach through the type argument.
        public static void SubtractCyclic(global::System.Single Input_In, global::System.Single Input_2_In, out global::System.Single Result_Out) { 
            global::System.Single _Input_In_ = Input_In;
            global::System.Single _Input_2_In_ = Input_2_In;
            global::System.Single __Result_Out__;
            _CoreLibBasics_.Math.Generic._Operations_.SubtractCyclic<global::System.Single, _CoreLibBasics_.__AdaptiveImplementations__Of1O6bGyfkeP2GcHemIYTM>(_Input_In_, _Input_2_In_, out __Result_Out__);
            Result_Out = __Result_Out__;
        }
        // The Scalar input is stored in a local named as a second operand before the call, so both
        // operands reach OperatorMultiply_Scale in the order given.
        public static void OperatorMultiply_Scale(global::System.Single Input_In, global::System.Single Scalar_In, out global::System.Single Output_Out) { 
            global::System.Single _Input_In_ = Input_In;
            global::System.Single _Input_2_In_ = Scalar_In;
            global::System.Single __Output_Out__;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply_Scale(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // FracSawtooth has two outputs, an Int32 whole part and a Single fractional part. Both
        // come from one Float32 call and are copied to the caller only after it returns.
        public static void FracSawtooth(global::System.Single Input_In, out global::System.Int32 Whole_Part_Out, out global::System.Single Fractional_Part_Out) { 
            global::System.Int32 _Whole_Part_Out_;
            global::System.Single _Fractional_Part_Out_;
            _CoreLibBasics_.Primitive.Float32._Operations_.FracSawtooth(Input_In, out _Whole_Part_Out_, out _Fractional_Part_Out_);
            // The two out parameters are assigned one after the other from the locals, so the
            // caller sees both values or, if the callee throws, neither.
            Whole_Part_Out = _Whole_Part_Out_;
            Fractional_Part_Out = _Fractional_Part_Out_;
        }
        // Exception, String, Object and Stream defaults come from returning CreateDefault methods
        // of their own operations classes, not from the generic form.
        public static void CreateDefault(out global::System.Exception Output_Out) { 
            global::System.Exception _Output_Out_ = _CoreLibBasics_.Primitive.Exception._Operations_.CreateDefault();
            Output_Out = _Output_Out_;
        }
        // The Spread defaults all call the same generic Spread CreateDefault with an explicit
        // element type; Object, BorderControlPointDescription, String and Single each get an
        // overload.
        public static void CreateDefault(out global::VL.Lib.Collections.Spread<global::System.Object> Output_Out) { 
            global::VL.Lib.Collections.Spread<global::System.Object> _Output_Out_ = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::System.Object>();
            Output_Out = _Output_Out_;
        }
        // ICustomRegionPatch uses the generic CreateDefault_Generic, like the value types, not a
        // type-specific returning method.
        public static void CreateDefault(out global::VL.Core.PublicAPI.ICustomRegionPatch Output_Out) { 
            global::VL.Core.PublicAPI.ICustomRegionPatch __Output_Out__;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::VL.Core.PublicAPI.ICustomRegionPatch>(out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        public static void CreateDefault(out global::System.String Output_Out) { 
            global::System.String _Output_Out_ = _CoreLibBasics_.Primitive.String._Operations_.CreateDefault();
            Output_Out = _Output_Out_;
        }
        // Boolean's default goes through CreateDefault_Generic with Boolean as its type argument.
        public static void CreateDefault(out global::System.Boolean Output_Out) { 
            global::System.Boolean __Output_Out__;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::System.Boolean>(out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        public static void CreateDefault(out global::System.Object Output_Out) { 
            global::System.Object _Output_Out_ = _CoreLibBasics_.Primitive.Object._Operations_.CreateDefault();
            Output_Out = _Output_Out_;
        }
        // Stream's default comes from the IO Stream operations, the only default here taken from
        // the IO namespace.
        public static void CreateDefault(out global::System.IO.Stream Output_Out) { 
            global::System.IO.Stream _Output_Out_ = _CoreLibBasics_.IO.Stream._Operations_.CreateDefault();
            Output_Out = _Output_Out_;
        }
        // From here on each integer type, Byte, Int16, UInt16, UInt32, Int64 and SByte, gets
        // exactly One and OperatorPlus, each forwarded to its own primitive operations class.
        public static void One(out global::System.Byte One_Out) { 
            global::System.Byte __One_Out__;
            _CoreLibBasics_.Primitive.Byte._Operations_.One(out __One_Out__);
            One_Out = __One_Out__;
        }
        // Byte addition keeps Byte as both input and output type; how the Byte operation treats a
        // sum above the Byte range is decided there.
        public static void OperatorPlus(global::System.Byte Input_In, global::System.Byte Input_2_In, out global::System.Byte Output_Out) { 
            global::System.Byte _Input_In_ = Input_In;
            global::System.Byte _Input_2_In_ = Input_2_In;
            global::System.Byte __Output_Out__;
            _CoreLibBasics_.Primitive.Byte._Operations_.OperatorPlus(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        public static void One(out global::System.Int16 One_Out) { 
            global::System.Int16 __One_Out__;
            _CoreLibBasics_.Primitive.Integer16._Operations_.One(out __One_Out__);
            One_Out = __One_Out__;
        }
        public static void OperatorPlus(global::System.Int16 Input_In, global::System.Int16 Input_2_In, out global::System.Int16 Output_Out) { 
            global::System.Int16 _Input_In_ = Input_In;
            global::System.Int16 _Input_2_In_ = Input_2_In;
            global::System.Int16 __Output_Out__;
            _CoreLibBasics_.Primitive.Integer16._Operations_.OperatorPlus(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // UInt16 forwards to the Integer16_Unsigned operations, and UInt32 further down to
        // Integer32_Unsigned.
        public static void One(out global::System.UInt16 One_Out) { 
            global::System.UInt16 __One_Out__;
            _CoreLibBasics_.Primitive.Integer16_Unsigned._Operations_.One(out __One_Out__);
            One_Out = __One_Out__;
        }
        public static void OperatorPlus(global::System.UInt16 Input_In, global::System.UInt16 Input_2_In, out global::System.UInt16 Output_Out) { 
            global::System.UInt16 _Input_In_ = Input_In;
            global::System.UInt16 _Input_2_In_ = Input_2_In;
            global::System.UInt16 __Output_Out__;
            _CoreLibBasics_.Primitive.Integer16_Unsigned._Operations_.OperatorPlus(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        public static void One(out global::System.UInt32 One_Out) { 
            global::System.UInt32 __One_Out__;
            _CoreLibBasics_.Primitive.Integer32_Unsigned._Operations_.One(out __One_Out__);
            One_Out = __One_Out__;
        }
        public static void OperatorPlus(global::System.UInt32 Input_In, global::System.UInt32 Input_2_In, out global::System.UInt32 Output_Out) { 
            global::System.UInt32 _Input_In_ = Input_In;
            global::System.UInt32 _Input_2_In_ = Input_2_In;
            global::System.UInt32 __Output_Out__;
            _CoreLibBasics_.Primitive.Integer32_Unsigned._Operations_.OperatorPlus(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        public static void One(out global::System.Int64 One_Out) { 
            global::System.Int64 __One_Out__;
            _CoreLibBasics_.Primitive.Integer64._Operations_.One(out __One_Out__);
            One_Out = __One_Out__;
        }
        public static void OperatorPlus(global::System.Int64 Input_In, global::System.Int64 Input_2_In, out global::System.Int64 Output_Out) { 
            global::System.Int64 _Input_In_ = Input_In;
            global::System.Int64 _Input_2_In_ = Input_2_In;
            global::System.Int64 __Output_Out__;
            _CoreLibBasics_.Primitive.Integer64._Operations_.OperatorPlus(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        // SByte forwards to the Integer8 operations.
        public static void One(out global::System.SByte One_Out) { 
            global::System.SByte __One_Out__;
            _CoreLibBasics_.Primitive.Integer8._Operations_.One(out __One_Out__);
            One_Out = __One_Out__;
        }
        public static void OperatorPlus(global::System.SByte Input_In, global::System.SByte Input_2_In, out global::System.SByte Output_Out) { 
            global::System.SByte _Input_In_ = Input_In;
            global::System.SByte _Input_2_In_ = Input_2_In;
            global::System.SByte __Output_Out__;
            _CoreLibBasics_.Primitive.Integer8._Operations_.OperatorPlus(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        public static void CreateDefault(out global::VL.Lib.Collections.Spread<global::VL.Core.PublicAPI.BorderControlPointDescription> Output_Out) { 
            global::VL.Lib.Collections.Spread<global::VL.Core.PublicAPI.BorderControlPointDescription> _Output_Out_ = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::VL.Core.PublicAPI.BorderControlPointDescription>();
            Output_Out = _Output_Out_;
        }
        // DataReceivedEventArgs uses the generic CreateDefault_Generic, like ICustomRegionPatch.
        public static void CreateDefault(out global::System.Diagnostics.DataReceivedEventArgs Output_Out) { 
            global::System.Diagnostics.DataReceivedEventArgs __Output_Out__;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<global::System.Diagnostics.DataReceivedEventArgs>(out __Output_Out__);
            Output_Out = __Output_Out__;
        }
        public static void CreateDefault(out global::VL.Lib.Collections.Spread<global::System.String> Output_Out) { 
            global::VL.Lib.Collections.Spread<global::System.String> _Output_Out_ = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::System.String>();
            Output_Out = _Output_Out_;
        }
        public static void CreateDefault(out global::VL.Lib.Collections.Spread<global::System.Single> Output_Out) { 
            global::VL.Lib.Collections.Spread<global::System.Single> _Output_Out_ = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<global::System.Single>();
            Output_Out = _Output_Out_;
        }
        // Double division is the last member, matching IAdaptiveOperatorDivide<Double> at the end
        // of the interface list. It forwards both inputs in order to Float64.OperatorDivide with
        // no check on the divisor here.
        public static void OperatorDivide(global::System.Double Input_In, global::System.Double Input_2_In, out global::System.Double Output_Out) { 
            global::System.Double _Input_In_ = Input_In;
            global::System.Double _Input_2_In_ = Input_2_In;
            global::System.Double __Output_Out__;
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorDivide(_Input_In_, _Input_2_In_, out __Output_Out__);
            Output_Out = __Output_Out__;
        }
    }
}
