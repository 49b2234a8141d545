/*
 * Gives the wrapping generic counter its construction and its steps. Up and Down compute the raw
 * sum or difference of Value and __slot_BeIaKU9Rx2rNKmy37Y6EcE and hand it to __Step__. __Step__
 * sets the two flags from the raw value and stores the result of __Wrap__. Reset wraps
 * __slot_Cv24TaPAFLfLpcT1bOMXmI through the same __Wrap__ and passes the two slots that
 * __CreateDefault__ copied into the flag fields. __Wrap__ is the one place that turns Maximum into
 * the end given to AdM.Wrap, so steps and Reset agree on the range.
 */
using System;
using VL.Core;
using System.Runtime.CompilerServices;
using VL.Core.Import;
using VL.AppServices.CompilerServices;
using VL.Model;
using _CoreLibBasics_.Primitive;

namespace _CoreLibBasics_.Animation.FrameBased
{
    // The counting half of CounterWrap (Generic): Up and Down step by Increment; past Maximum the count goes on from
    // Minimum and below Minimum from Maximum (both bounds included). Overflow and Underflow tell that the last step
    // wrapped.
    public sealed partial class CounterWrap_Generic_P<T>
    {
        [return: Pin(IsState = true)]
        public CounterWrap_Generic_P<T> __Create__<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return __CreateDefault__<AdM>();
        }

        [return: Pin(IsState = true)]
        public CounterWrap_Generic_P<T> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            AdM.CreateDefault(out Value);
            AdM.CreateDefault(out Minimum);
            AdM.CreateDefault(out Maximum);
            AdM.CreateDefault(out __slot_BeIaKU9Rx2rNKmy37Y6EcE);
            AdM.CreateDefault(out __slot_Cv24TaPAFLfLpcT1bOMXmI);
            // Reset passes __slot_MQ2Z7caiOLXMYimPAls0UO and __slot_LfjD3YzTCepPZwiTzH1DtT in the
            // overflow and underflow positions of __WITH__, so new and reset counters start with
            // the same flags.
            __slot_FZSkogE8DP1OkbTJB2kZXC = __slot_MQ2Z7caiOLXMYimPAls0UO;
            __slot_Fw1aTMoUMxXOR9BzNCd5a2 = __slot_LfjD3YzTCepPZwiTzH1DtT;
            return this;
        }

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Wc6hNb1RzK8TdLq3VsGm4F")]
        [return: Pin(IsState = true)]
        public CounterWrap_Generic_P<T> Up<AdM>() where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, global::_CoreLibBasics_.Math.IAdaptiveOne<T>, global::_CoreLibBasics_.Math.Ranges.IAdaptiveWrap<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<T>
        {
            AdM.OperatorPlus(Value, __slot_BeIaKU9Rx2rNKmy37Y6EcE, out var value);
            return __Step__<AdM>(value);
        }

        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Fs9kBv4MxQ2HcTn7RdLw1Z")]
        [return: Pin(IsState = true)]
        public CounterWrap_Generic_P<T> Down<AdM>() where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, global::_CoreLibBasics_.Math.IAdaptiveOne<T>, global::_CoreLibBasics_.Math.Ranges.IAdaptiveWrap<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<T>
        {
            // Subtracting needs only OperatorMinus. Down also carries the Plus and One constraints
            // because __Step__ calls __Wrap__, which adds one to Maximum.
            AdM.OperatorMinus(Value, __slot_BeIaKU9Rx2rNKmy37Y6EcE, out var value);
            return __Step__<AdM>(value);
        }

        /// <summary>Goes back to Default (wrapped into Minimum..Maximum), with neither flag set.</summary>
        [Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Kt3xLm8WcV5NbRh2QfGd6S")]
        [return: Pin(IsState = true)]
        public CounterWrap_Generic_P<T> Reset<AdM>() where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, global::_CoreLibBasics_.Math.IAdaptiveOne<T>, global::_CoreLibBasics_.Math.Ranges.IAdaptiveWrap<T>
        {
            var value = __Wrap__<AdM>(__slot_Cv24TaPAFLfLpcT1bOMXmI);
            return __WITH__(__slot_BeIaKU9Rx2rNKmy37Y6EcE, __slot_Cv24TaPAFLfLpcT1bOMXmI, __slot_MQ2Z7caiOLXMYimPAls0UO, __slot_LfjD3YzTCepPZwiTzH1DtT, value, Minimum, Maximum);
        }

        CounterWrap_Generic_P<T> __Step__<AdM>(T value) where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, global::_CoreLibBasics_.Math.IAdaptiveOne<T>, global::_CoreLibBasics_.Math.Ranges.IAdaptiveWrap<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<T>
        {
            // The flags are compared against Maximum itself, not against the end __Wrap__ uses.
            // With integers, Minimum 0 and Maximum 9, a raw 10 sets overflow and wraps to 0, while
            // a raw 9 sets neither.
            AdM.OperatorGreater(value, Maximum, out var overflow);
            AdM.OperatorLess(value, Minimum, out var underflow);
            return __WITH__(__slot_BeIaKU9Rx2rNKmy37Y6EcE, __slot_Cv24TaPAFLfLpcT1bOMXmI, overflow, underflow, __Wrap__<AdM>(value), Minimum, Maximum);
        }

        // Maximum is part of the range: the wrap runs up to one past it.
        T __Wrap__<AdM>(T value) where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, global::_CoreLibBasics_.Math.IAdaptiveOne<T>, global::_CoreLibBasics_.Math.Ranges.IAdaptiveWrap<T>
        {
            // For int with Minimum 0 and Maximum 9, end is 10, so AdM.Wrap gets Minimum 0 and end
            // 10: 9 stays 9 and 10 goes on from 0.
            AdM.One(out var one);
            AdM.OperatorPlus(Maximum, one, out var end);
            AdM.Wrap(value, Minimum, end, out var wrapped);
            return wrapped;
        }
    }
}
