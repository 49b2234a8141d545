/*
 * Gives the clamped generic counter its construction and its steps. __CreateDefault__ fills Value,
 * Minimum, Maximum and two slots through AdM, and copies two further slots into
 * __slot_TFmbJMHCyHxLsqm1S0jM9P and __slot_C3rfXxLuq2zNSiz4SfhHYW. Up and Down only compute the
 * raw sum or difference with __slot_ThNQNMYEozoNrTIWPVwFI3 and leave the bounds and flags to
 * __Step__. Reset starts again from __slot_B8p6PZ8CdjKNk0Gwjhhclm. Every path ends in __WITH__,
 * with the two slots, Minimum and Maximum passed on unchanged.
 */
using System;
using VL.Core;
using VL.Core.Import;
using _CoreLibBasics_.Primitive;

namespace _CoreLibBasics_.Animation.FrameBased
{
    // The counting half of CounterClamp (Generic): Up and Down step by Increment and stop at Minimum and Maximum.
    // Underflow and Overflow tell that the last step was cut at a bound.
    public sealed partial class CounterClamp_Generic_P<T>
    {
        [return: Pin(IsState = true)]
        public CounterClamp_Generic_P<T> __Create__<AdM>([Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] NodeContext Node_Context) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return __CreateDefault__<AdM>();
        }

        [return: Pin(IsState = true)]
        public CounterClamp_Generic_P<T> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            AdM.CreateDefault(out Value);
            AdM.CreateDefault(out Minimum);
            AdM.CreateDefault(out Maximum);
            AdM.CreateDefault(out __slot_ThNQNMYEozoNrTIWPVwFI3);
            AdM.CreateDefault(out __slot_B8p6PZ8CdjKNk0Gwjhhclm);
            // Reset passes the same two slots in the overflow and underflow positions of __WITH__,
            // so a new counter and a reset one start with the same pair.
            __slot_TFmbJMHCyHxLsqm1S0jM9P = __slot_Vf3Xj2gua00QJjN3Us73jX;
            __slot_C3rfXxLuq2zNSiz4SfhHYW = __slot_RAeJFzhhytvPCq7TmBQgB3;
            return this;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Gd2mKr7WxN4BtHs9LcQv5Y")]
        [return: Pin(IsState = true)]
        public CounterClamp_Generic_P<T> Up<AdM>() where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, global::_CoreLibBasics_.Math.Ranges.IAdaptiveClamp<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<T>
        {
            // The sum is not clamped here, because __Step__ needs the unclamped value to tell
            // whether it left the range.
            AdM.OperatorPlus(Value, __slot_ThNQNMYEozoNrTIWPVwFI3, out var value);
            return __Step__<AdM>(value);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Rz8vFc3NhT6KwDm1XbLe7S")]
        [return: Pin(IsState = true)]
        public CounterClamp_Generic_P<T> Down<AdM>() where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>, global::_CoreLibBasics_.Math.Ranges.IAdaptiveClamp<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<T>
        {
            AdM.OperatorMinus(Value, __slot_ThNQNMYEozoNrTIWPVwFI3, out var value);
            return __Step__<AdM>(value);
        }

        /// <summary>Goes back to Default (within Minimum and Maximum), with neither flag set.</summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Hk5wTy9QcB2NrVd6MfGs1X")]
        [return: Pin(IsState = true)]
        public CounterClamp_Generic_P<T> Reset<AdM>() where AdM : struct, global::_CoreLibBasics_.Math.Ranges.IAdaptiveClamp<T>
        {
            // Only the start value is clamped. Minimum and Maximum go to __WITH__ as they are.
            AdM.Clamp(__slot_B8p6PZ8CdjKNk0Gwjhhclm, Minimum, Maximum, out var value);
            return __WITH__(__slot_ThNQNMYEozoNrTIWPVwFI3, __slot_B8p6PZ8CdjKNk0Gwjhhclm, __slot_Vf3Xj2gua00QJjN3Us73jX, __slot_RAeJFzhhytvPCq7TmBQgB3, value, Minimum, Maximum);
        }

        CounterClamp_Generic_P<T> __Step__<AdM>(T value) where AdM : struct, global::_CoreLibBasics_.Math.Ranges.IAdaptiveClamp<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<T>
        {
            // Both comparisons run on the raw value before Clamp, since after clamping the
            // crossing would no longer show. With Minimum 0, Maximum 10, Value 9 and a step of 3,
            // the raw 12 sets overflow, leaves underflow off and is clamped to 10.
            AdM.OperatorGreater(value, Maximum, out var overflow);
            AdM.OperatorLess(value, Minimum, out var underflow);
            AdM.Clamp(value, Minimum, Maximum, out var clamped);
            return __WITH__(__slot_ThNQNMYEozoNrTIWPVwFI3, __slot_B8p6PZ8CdjKNk0Gwjhhclm, overflow, underflow, clamped, Minimum, Maximum);
        }
    }
}
