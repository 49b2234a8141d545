/*
 * Supplies the concrete per-type implementations that generic library operations call. Each static
 * method forwards to a type-specific operation and copies its result to the out parameter. The
 * struct provides default creation for a socket, a long observable, int, bool, the time-sync
 * interface, double and Time, plus comparison and arithmetic on int and double. Generic code
 * reaches these members by receiving the struct as a type argument, as Abs does with the struct
 * itself.
 */
#pragma warning disable
using System;
using System.Collections.Immutable;
using System.Reactive.Linq;

using VL.Core;
using VL.Lib.IO;
using VL.Lib.IO.Net;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using VL.Lib.Text;
using VL.Lib.Basics.Imaging;
using VL.Lib.Animation;
using VL.Core.Import;
using VL.Lib.Reactive;

using Stride.Core.Mathematics;
using _VL_Sync_.IO;

namespace _VL_Sync_
{
    /// <summary>
    /// The struct has no fields, and each member is static.
    /// </summary>
    public struct __AdaptiveImplementations__IIXMQwmVKipN4ReHHIGZLy: _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.Net.Sockets.Socket>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<System.IObservable<long>>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<int>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<bool>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<_VL_Sync_.IO.ITimeSync_I>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<int>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<double>, _CoreLibBasics_.Math.IAdaptiveAbs<double>, _CoreLibBasics_.Math.IAdaptiveOperatorMinus<double>, _CoreLibBasics_.Math.IAdaptiveOperatorLess<double>, _CoreLibBasics_.Math.IAdaptiveOperatorGreater<double>, _CoreLibBasics_.Math.IAdaptiveOperatorMultiply_Scale<double>, _CoreLibBasics_.Math.IAdaptiveOperatorPlus<double>, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<VL.Lib.Animation.Time>
    {
        
        /// <summary>
        /// The socket default comes from the generic default-creation helper, as do the int, bool,
        /// double and time-sync defaults. The observable and Time defaults use their own library
        /// factories instead.
        /// </summary>
        public static void CreateDefault (out System.Net.Sockets.Socket Output_Out)
        {
            
            System.Net.Sockets.Socket __vvar1;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<System.Net.Sockets.Socket>(out __vvar1);
            Output_Out = __vvar1;
        }
        
        public static void CreateDefault (out System.IObservable<long> Output_Out)
        {
            
            // The reactive library's own default for a long observable is used here rather than
            // the generic helper.
            var __vvar1 = _VL_Reactive_.Reactive.Observable._Operations_.CreateDefault<long>();
            Output_Out = __vvar1;
        }
        
        public static void CreateDefault (out int Output_Out)
        {
            
            int __vvar1;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<int>(out __vvar1);
            Output_Out = __vvar1;
        }
        
        public static void CreateDefault (out bool Output_Out)
        {
            
            bool __vvar1;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<bool>(out __vvar1);
            Output_Out = __vvar1;
        }
        
        public static void CreateDefault (out _VL_Sync_.IO.ITimeSync_I Output_Out)
        {
            
            _VL_Sync_.IO.ITimeSync_I __vvar1;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<_VL_Sync_.IO.ITimeSync_I>(out __vvar1);
            Output_Out = __vvar1;
        }
        
        public static void OperatorGreater (int Input_In, int Input_2_In, out bool Result_Out)
        {
            
            // The locals are assigned second input first, but the call still passes Input as the
            // left operand. For example, Input 3 and Input_2 2 compare 3 > 2 and give true.
            var __vvar2 = Input_2_In;
            var __vvar1 = Input_In;
            bool __vvar3;
            _CoreLibBasics_.Primitive.Integer32._Operations_.OperatorGreater(__vvar1, __vvar2, out __vvar3);
            Result_Out = __vvar3;
        }
        
        public static void CreateDefault (out double Output_Out)
        {
            
            double __vvar1;
            _CoreLibBasics_.Primitive._Operations_.CreateDefault_Generic<double>(out __vvar1);
            Output_Out = __vvar1;
        }
        
        public static void Abs (double Input_In, out double Output_Out)
        {
            
            double __vvar1;
            // Passing this struct as the implementation type argument routes any adaptive double
            // operations that the generic Abs needs back through the members declared here.
            _CoreLibBasics_.Math.Generic._Operations_.Abs<double, __AdaptiveImplementations__IIXMQwmVKipN4ReHHIGZLy>(Input_In, out __vvar1);
            Output_Out = __vvar1;
        }
        
        public static void OperatorMinus (double Input_In, double Input_2_In, out double Output_Out)
        {
            
            var __vvar2 = Input_2_In;
            var __vvar1 = Input_In;
            double __vvar3;
            // Input is the left operand, so Input 5.0 and Input_2 2.0 give 5.0 − 2.0 = 3.0.
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMinus(__vvar1, __vvar2, out __vvar3);
            Output_Out = __vvar3;
        }
        
        public static void OperatorLess (double Input_In, double Input_2_In, out bool Result_Out)
        {
            
            var __vvar2 = Input_2_In;
            var __vvar1 = Input_In;
            bool __vvar3;
            // Same operand order as the int comparison: the result is true when Input is below
            // Input_2.
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorLess(__vvar1, __vvar2, out __vvar3);
            Result_Out = __vvar3;
        }
        
        public static void OperatorGreater (double Input_In, double Input_2_In, out bool Result_Out)
        {
            
            var __vvar2 = Input_2_In;
            var __vvar1 = Input_In;
            bool __vvar3;
            // Input 1.5 and Input_2 0.5 compare 1.5 > 0.5 and give true. Equal inputs give false.
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorGreater(__vvar1, __vvar2, out __vvar3);
            Result_Out = __vvar3;
        }
        
        /// <summary>
        /// Scales a double by a float factor, passing Input first and Scalar second to the Float64
        /// scale operation.
        /// </summary>
        public static void OperatorMultiply_Scale (double Input_In, float Scalar_In, out double Output_Out)
        {
            
            var __vvar2 = Scalar_In;
            var __vvar1 = Input_In;
            double __vvar3;
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorMultiply_Scale(__vvar1, __vvar2, out __vvar3);
            Output_Out = __vvar3;
        }
        
        /// <summary>
        /// Adds Input_2 to Input through the Float64 addition, for example 2.0 + 0.5 = 2.5.
        /// </summary>
        public static void OperatorPlus (double Input_In, double Input_2_In, out double Output_Out)
        {
            
            var __vvar2 = Input_2_In;
            var __vvar1 = Input_In;
            double __vvar3;
            _CoreLibBasics_.Primitive.Float64._Operations_.OperatorPlus(__vvar1, __vvar2, out __vvar3);
            Output_Out = __vvar3;
        }
        
        public static void CreateDefault (out VL.Lib.Animation.Time Output_Out)
        {
            
            // Time has its own default factory in the animation library rather than going through
            // the generic default helper.
            var __vvar1 = _CoreLibBasics_.Animation.Time._Operations_.CreateDefault();
            Output_Out = __vvar1;
        }
    }
}
