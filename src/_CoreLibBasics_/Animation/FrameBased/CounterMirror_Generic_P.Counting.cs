/*
 * Gives the mirroring generic counter its construction and its steps. Up and Down both go through
 * __Step__ and differ only in the direction flag they pass: Up passes Reverse and Down passes its
 * negation, so once Reverse is set, Up counts down. __Step__ adds or subtracts
 * __slot_SUMZWD28H13PucJG0YpXt9, compares the raw result with the bounds, mirrors it, and flips
 * Reverse whenever a bound was passed. Reset mirrors __slot_Q3u2D1xoC21LntMCPlBdLY into the range
 * and puts back the slots that __CreateDefault__ used for the two flags and for Reverse.
 */
using System;
using _CoreLibBasics_.Primitive;

namespace _CoreLibBasics_.Animation.FrameBased
{
    // The counting half of CounterMirror (Generic): Up steps by Increment in the current direction, Down against it.
    // A step past Maximum or Minimum is mirrored back into the range and turns the direction (Reverse); Overflow and
    // Underflow tell which bound the last step hit.
    public sealed partial class CounterMirror_Generic_P<T>
    {
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public CounterMirror_Generic_P<T> __Create__<AdM>([global::VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = (global::VL.Model.PinVisibility)2)] global::VL.Core.NodeContext Node_Context) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return __CreateDefault__<AdM>();
        }

        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public CounterMirror_Generic_P<T> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            AdM.CreateDefault(out Value);
            AdM.CreateDefault(out Minimum);
            AdM.CreateDefault(out Maximum);
            AdM.CreateDefault(out __slot_SUMZWD28H13PucJG0YpXt9);
            AdM.CreateDefault(out __slot_Q3u2D1xoC21LntMCPlBdLY);
            // Reset passes these two slots and __slot_JkBIcT4SZ7RPbwthGIQZFq again, so a reset
            // counter gets the same flags and direction as a new one.
            __slot_OAXOSsoWdhFMiUyauZeAYE = __slot_T7CAfLskxCCP7zYjiVPCMp;
            __slot_GxHcsSJp3OBOK8AXLReN3b = __slot_JKkZgAFoDbgP9qQ2O4UOEo;
            Reverse = __slot_JkBIcT4SZ7RPbwthGIQZFq;
            return this;
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Nq4bXr9TdC6WmLh1KsFv3G")]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public CounterMirror_Generic_P<T> Up<AdM>() where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>, global::_CoreLibBasics_.Math.Ranges.IAdaptiveMirror<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<T>
        {
            // With Reverse false Up adds the step; with Reverse true it subtracts it.
            return __Step__<AdM>(Reverse);
        }

        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ej7sKw2HbN5XcRt8DmQz4L")]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public CounterMirror_Generic_P<T> Down<AdM>() where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>, global::_CoreLibBasics_.Math.Ranges.IAdaptiveMirror<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<T>
        {
            return __Step__<AdM>(!Reverse);
        }

        /// <summary>Goes back to Default (mirrored into Minimum..Maximum), counting upwards again, with neither flag set.</summary>
        [global::VL.AppServices.CompilerServices.ElementAttribute(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Uv1mGd6QkB9ZtWc3NxHs7R")]
        [return: global::VL.Core.Import.PinAttribute(IsState = true)]
        public CounterMirror_Generic_P<T> Reset<AdM>() where AdM : struct, global::_CoreLibBasics_.Math.Ranges.IAdaptiveMirror<T>
        {
            // Minimum and Maximum are passed on unchanged; only the start value is mirrored.
            AdM.Mirror(__slot_Q3u2D1xoC21LntMCPlBdLY, Minimum, Maximum, out var value);
            return __WITH__(__slot_SUMZWD28H13PucJG0YpXt9, __slot_Q3u2D1xoC21LntMCPlBdLY, __slot_T7CAfLskxCCP7zYjiVPCMp, __slot_JKkZgAFoDbgP9qQ2O4UOEo, value, Minimum, Maximum, __slot_JkBIcT4SZ7RPbwthGIQZFq);
        }

        CounterMirror_Generic_P<T> __Step__<AdM>(bool downwards) where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>, global::_CoreLibBasics_.Math.Ranges.IAdaptiveMirror<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorGreater<T>, global::_CoreLibBasics_.Math.IAdaptiveOperatorLess<T>
        {
            T value;
            // The caller has already resolved downwards from Reverse, so this branch never reads
            // Reverse itself.
            if (downwards)
                AdM.OperatorMinus(Value, __slot_SUMZWD28H13PucJG0YpXt9, out value);
            else
                AdM.OperatorPlus(Value, __slot_SUMZWD28H13PucJG0YpXt9, out value);
            // Overflow and underflow are taken from the raw value, because the crossing is only
            // visible before Mirror folds the value back.
            AdM.OperatorGreater(value, Maximum, out var overflow);
            AdM.OperatorLess(value, Minimum, out var underflow);
            AdM.Mirror(value, Minimum, Maximum, out var mirrored);
            // The XOR flips Reverse once for each step that passed a bound and keeps it otherwise.
            // With Minimum 0, Maximum 10, Value 9, step 3 and Reverse false, Up gives a raw 12.
            // Overflow is set and Reverse becomes true, so the next Up subtracts.
            return __WITH__(__slot_SUMZWD28H13PucJG0YpXt9, __slot_Q3u2D1xoC21LntMCPlBdLY, overflow, underflow, mirrored, Minimum, Maximum, Reverse ^ (overflow || underflow));
        }
    }
}
