/*
 * Supplies the concrete float, Int32 and Int2 operations that generic math and range nodes reach
 * through adaptive interfaces, plus default-creation lookups for the B-spline and BigBase types.
 * Each static method in the struct copies its inputs into locals, forwards them to the matching
 * core-library or Stride operation, and writes that result to its out parameter unchanged. The
 * range operations (UnitRange, Clamp_Range, Min, Max) call generic library code and pass this same
 * struct as the implementation type argument, so those calls stay bound to this one set of
 * operations. The static lookup class only forwards default creation to the two types it names,
 * passing the implementation type parameter through where the target needs one.
 */
namespace _VallaTix_ {
    /// <summary>
    /// The struct has no fields and is used as a type argument. It must implement every listed
    /// interface for all three element types. Overloads such as UnitRange, One, Zero, OperatorLess
    /// and OperatorMinus are told apart only by their parameter and out types.
    /// </summary>
    public struct __AdaptiveImplementations__MaDxqKNuJY7PUY24zBBmLL : _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<System.Single>, _CoreLibBasics_.Math.IAdaptiveOne<System.Single>, _CoreLibBasics_.Math.IAdaptiveZero<System.Single>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorLessThan<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorGreaterThan<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorLess<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<System.Single>, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<System.Int32>, _CoreLibBasics_.Math.IAdaptiveOne<System.Int32>, _CoreLibBasics_.Math.IAdaptiveZero<System.Int32>, _CoreLibBasics_.Math.IAdaptiveLerp<System.Single>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Collections.Spread<System.Single>>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<System.Single>, _CoreLibBasics_.Math.Ranges.IAdaptiveClamp_Range<System.Single>, _CoreLibBasics_.Math.IAdaptiveMin<System.Single>, _CoreLibBasics_.Math.IAdaptiveMax<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorDivide_Scale<System.Single>, _CoreLibBasics_.Math.IAdaptiveOperatorLess<System.Int32>, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<Stride.Core.Mathematics.Int2>, _CoreLibBasics_.Math.IAdaptiveOne<Stride.Core.Mathematics.Int2>, _CoreLibBasics_.Math.IAdaptiveZero<Stride.Core.Mathematics.Int2>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<Stride.Core.Mathematics.Int2>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<System.Int32> {
        public static void UnitRange(out VL.Lib.Mathematics.Range<System.Single> Range_Out) {
            // Passing this struct as the second type argument binds the generic UnitRange to the
            // implementations in this struct. The Int32 and Int2 versions below follow the same
            // pattern.
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<System.Single, __AdaptiveImplementations__MaDxqKNuJY7PUY24zBBmLL>(out var __Range_Out__);
            Range_Out = __Range_Out__;
        }

        public static void One(out System.Single One_Out) {
            // Float One and Zero are read from the Float32 primitives. The Int32 pair below reads
            // from Integer32, and the Int2 pair uses Stride's own constants.
            _CoreLibBasics_.Primitive.Float32._Operations_.One(out var __One_Out__);
            One_Out = __One_Out__;
        }

        public static void Zero(out System.Single Zero_Out) {
            _CoreLibBasics_.Primitive.Float32._Operations_.Zero(out var __Zero_Out__);
            Zero_Out = __Zero_Out__;
        }

        public static void CreateDefault(out System.Single Output_Out) {
            // Default creation for float goes to the generic primitive CreateDefault with Single
            // as the type argument. The Spread overload further down uses the collections library
            // instead.
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<System.Single>(out var __Output_Out__);
            Output_Out = __Output_Out__;
        }

        // OperatorLessThan and OperatorLess, like OperatorGreaterThan and OperatorGreater, satisfy
        // separate interfaces. Both names must therefore exist, even though each only forwards its
        // two floats to its own Float32 operation.
        public static void OperatorLessThan(System.Single Input_In, System.Single Input_2_In, out System.Boolean Result_Out) {
            System.Single __Input_In__ = Input_In;
            System.Single __Input_2_In__ = Input_2_In;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorLessThan(__Input_In__, __Input_2_In__, out var __Result_Out__);
            Result_Out = __Result_Out__;
        }

        public static void OperatorGreaterThan(System.Single Input_In, System.Single Input_2_In, out System.Boolean Result_Out) {
            System.Single __Input_In__ = Input_In;
            System.Single __Input_2_In__ = Input_2_In;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreaterThan(__Input_In__, __Input_2_In__, out var __Result_Out__);
            Result_Out = __Result_Out__;
        }

        public static void OperatorMinus(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out) {
            System.Single __Input_In__ = Input_In;
            System.Single __Input_2_In__ = Input_2_In;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMinus(__Input_In__, __Input_2_In__, out var __Output_Out__);
            Output_Out = __Output_Out__;
        }

        public static void OperatorMultiply(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out) {
            System.Single __Input_In__ = Input_In;
            System.Single __Input_2_In__ = Input_2_In;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply(__Input_In__, __Input_2_In__, out var __Output_Out__);
            Output_Out = __Output_Out__;
        }

        public static void OperatorGreater(System.Single Input_In, System.Single Input_2_In, out System.Boolean Result_Out) {
            System.Single __Input_In__ = Input_In;
            System.Single __Input_2_In__ = Input_2_In;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorGreater(__Input_In__, __Input_2_In__, out var __Result_Out__);
            Result_Out = __Result_Out__;
        }

        public static void OperatorDivide(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out) {
            System.Single __Input_In__ = Input_In;
            System.Single __Input_2_In__ = Input_2_In;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide(__Input_In__, __Input_2_In__, out var __Output_Out__);
            Output_Out = __Output_Out__;
        }

        public static void OperatorLess(System.Single Input_In, System.Single Input_2_In, out System.Boolean Result_Out) {
            System.Single __Input_In__ = Input_In;
            System.Single __Input_2_In__ = Input_2_In;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorLess(__Input_In__, __Input_2_In__, out var __Result_Out__);
            Result_Out = __Result_Out__;
        }

        public static void OperatorPlus(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out) {
            System.Single __Input_In__ = Input_In;
            System.Single __Input_2_In__ = Input_2_In;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorPlus(__Input_In__, __Input_2_In__, out var __Output_Out__);
            Output_Out = __Output_Out__;
        }

        public static void UnitRange(out VL.Lib.Mathematics.Range<System.Int32> Range_Out) {
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<System.Int32, __AdaptiveImplementations__MaDxqKNuJY7PUY24zBBmLL>(out var __Range_Out__);
            Range_Out = __Range_Out__;
        }

        public static void One(out System.Int32 One_Out) {
            _CoreLibBasics_.Primitive.Integer32._Operations_.One(out var __One_Out__);
            One_Out = __One_Out__;
        }

        public static void Zero(out System.Int32 Zero_Out) {
            _CoreLibBasics_.Primitive.Integer32._Operations_.Zero(out var __Zero_Out__);
            Zero_Out = __Zero_Out__;
        }

        // The arguments keep their order when forwarded: both inputs first, then the scalar.
        // Swapping the first two would change which input the scalar weights.
        public static void Lerp(System.Single Input_In, System.Single Input_2_In, System.Single Scalar_In, out System.Single Output_Out) {
            System.Single __Input_In__ = Input_In;
            System.Single __Input_2_In__ = Input_2_In;
            System.Single __Scalar_In__ = Scalar_In;
            _CoreLibBasics_.Primitive.Float32._Operations_.Lerp(__Input_In__, __Input_2_In__, __Scalar_In__, out var __Output_Out__);
            Output_Out = __Output_Out__;
        }

        public static void CreateDefault(out VL.Lib.Collections.Spread<System.Single> Output_Out) {
            // The Spread default comes from the collections library and is returned as is; this
            // method adds no elements.
            var __Output_Out__ = _VL_Collections_.Collections.Spread._Operations_.CreateDefault<System.Single>();
            Output_Out = __Output_Out__;
        }

        // The _Scale variants satisfy the scaling interfaces with a separate Scalar pin. They are
        // distinct members from OperatorMultiply and OperatorDivide, even though both operands
        // here are floats.
        public static void OperatorMultiply_Scale(System.Single Input_In, System.Single Scalar_In, out System.Single Output_Out) {
            System.Single __Input_In__ = Input_In;
            System.Single __Scalar_In__ = Scalar_In;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorMultiply_Scale(__Input_In__, __Scalar_In__, out var __Output_Out__);
            Output_Out = __Output_Out__;
        }

        // Clamping, like Min and Max below, runs the generic range operation with this struct as
        // the implementation. The generic code therefore stays bound to this struct's float
        // overloads.
        public static void Clamp_Range(System.Single Input_In, VL.Lib.Mathematics.Range<System.Single> Range_In, out System.Single Output_Out) {
            System.Single __Input_In__ = Input_In;
            VL.Lib.Mathematics.Range<System.Single> __Range_In__ = Range_In;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Clamp_Range<System.Single, __AdaptiveImplementations__MaDxqKNuJY7PUY24zBBmLL>(__Input_In__, __Range_In__, out var __Output_Out__);
            Output_Out = __Output_Out__;
        }

        public static void Min(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out) {
            System.Single __Input_In__ = Input_In;
            System.Single __Input_2_In__ = Input_2_In;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Min<System.Single, __AdaptiveImplementations__MaDxqKNuJY7PUY24zBBmLL>(__Input_In__, __Input_2_In__, out var __Output_Out__);
            Output_Out = __Output_Out__;
        }

        public static void Max(System.Single Input_In, System.Single Input_2_In, out System.Single Output_Out) {
            System.Single __Input_In__ = Input_In;
            System.Single __Input_2_In__ = Input_2_In;
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.Max<System.Single, __AdaptiveImplementations__MaDxqKNuJY7PUY24zBBmLL>(__Input_In__, __Input_2_In__, out var __Output_Out__);
            Output_Out = __Output_Out__;
        }

        public static void OperatorDivide_Scale(System.Single Input_In, System.Single Scalar_In, out System.Single Output_Out) {
            System.Single __Input_In__ = Input_In;
            System.Single __Scalar_In__ = Scalar_In;
            _CoreLibBasics_.Primitive.Float32._Operations_.OperatorDivide_Scale(__Input_In__, __Scalar_In__, out var __Output_Out__);
            Output_Out = __Output_Out__;
        }

        // This is the Int32 overload of OperatorLess. C# picks it over the float version by exact
        // argument match, so an int call is not widened to float here.
        public static void OperatorLess(System.Int32 Input_In, System.Int32 Input_2_In, out System.Boolean Result_Out) {
            System.Int32 __Input_In__ = Input_In;
            System.Int32 __Input_2_In__ = Input_2_In;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorLess(__Input_In__, __Input_2_In__, out var __Result_Out__);
            Result_Out = __Result_Out__;
        }

        public static void UnitRange(out VL.Lib.Mathematics.Range<Stride.Core.Mathematics.Int2> Range_Out) {
            _CoreLibBasics_.Math.Ranges.Generic._Operations_.UnitRange<Stride.Core.Mathematics.Int2, __AdaptiveImplementations__MaDxqKNuJY7PUY24zBBmLL>(out var __Range_Out__);
            Range_Out = __Range_Out__;
        }

        public static void One(out Stride.Core.Mathematics.Int2 One_Out) {
            // Int2 One and Zero use Stride's static members directly rather than a core-library
            // call.
            var __One_Out__ = Stride.Core.Mathematics.Int2.One;
            One_Out = __One_Out__;
        }

        public static void Zero(out Stride.Core.Mathematics.Int2 Zero_Out) {
            var __Zero_Out__ = Stride.Core.Mathematics.Int2.Zero;
            Zero_Out = __Zero_Out__;
        }

        public static void OperatorMinus(Stride.Core.Mathematics.Int2 Input_In, Stride.Core.Mathematics.Int2 Input_2_In, out Stride.Core.Mathematics.Int2 Output_Out) {
            Stride.Core.Mathematics.Int2 __Input_In__ = Input_In;
            Stride.Core.Mathematics.Int2 __Input_2_In__ = Input_2_In;
            // Uses Int2's own subtraction operator, which works per component: for example, (5,3)
            // minus (2,7) gives (3,-4).
            var __Output_Out__ = __Input_In__ - __Input_2_In__;
            Output_Out = __Output_Out__;
        }

        public static void OperatorMinus(System.Int32 Input_In, System.Int32 Input_2_In, out System.Int32 Output_Out) {
            System.Int32 __Input_In__ = Input_In;
            System.Int32 __Input_2_In__ = Input_2_In;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorMinus(__Input_In__, __Input_2_In__, out var __Output_Out__);
            Output_Out = __Output_Out__;
        }
    }

    /// <summary>
    /// Builds default instances of generic types for a given set of type arguments. Each method
    /// returns the target type's own CreateDefault result unchanged.
    /// </summary>
    public static class __AdaptiveNodeLookup__MaDxqKNuJY7PUY24zBBmLL {
        public static void CreateDefault<TCodomain>(out global::_VallaTix_.Math.Curves.BSpline_C<TCodomain> Output_Out) {
            // TCodomain is passed straight through, with no constraint placed on it here.
            var __Output_Out__ = _VallaTix_.Math.Curves.BSpline_C<TCodomain>.CreateDefault();
            Output_Out = __Output_Out__;
        }

        /// <summary>
        /// AdM must be a struct implementing IAdaptiveUnitRange of T2. The implementations struct
        /// above meets this when T2 is Single, Int32 or Int2. AdM is forwarded unchanged to
        /// BigBase_R's CreateDefault, while T and T2 select the concrete type.
        /// </summary>
        public static void CreateDefault<T, T2, AdM>(out global::_VallaTix_.Math.VallaTix.BigBase_R<T, T2> Output_Out) where AdM : struct, _CoreLibBasics_.Math.Ranges.IAdaptiveUnitRange<T2> {
            var __Output_Out__ = _VallaTix_.Math.VallaTix.BigBase_R<T, T2>.CreateDefault<AdM>();
            Output_Out = __Output_Out__;
        }
    }
}
