/*
 * Gives the unbounded generic counter its construction and its two steps. __Create__ checks the
 * stack and then runs __CreateDefault__, which fills Value and the two slots through the AdM
 * struct's CreateDefault. Up and Down each compute one new value from Value and
 * __slot_EYV5aMs0v9lMVzEs9t5tJi and hand it to __WITH__, with both slots passed on unchanged.
 */
using System;
using VL.Core;
using VL.Core.Import;
using _CoreLibBasics_.Primitive;

namespace _CoreLibBasics_.Animation.FrameBased
{
    // The counting half of Counter (Generic): it starts at the type's default, Up adds and Down subtracts Increment.
    public sealed partial class Counter_Generic_P<T>
    {
        [return: Pin(IsState = true)]
        public Counter_Generic_P<T> __Create__<AdM>([Pin(Name = "Node Context", Visibility = global::VL.Model.PinVisibility.Hidden)] NodeContext Node_Context) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // EnsureSufficientExecutionStack throws InsufficientExecutionStackException when
            // little stack is left, so deeply nested creation fails before any state is set up.
            global::System.Runtime.CompilerServices.RuntimeHelpers.EnsureSufficientExecutionStack();
            return __CreateDefault__<AdM>();
        }

        [return: Pin(IsState = true)]
        public Counter_Generic_P<T> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // Each field gets its start value from AdM.CreateDefault, so the default of T depends
            // on the AdM the caller picks.
            AdM.CreateDefault(out Value);
            AdM.CreateDefault(out __slot_EYV5aMs0v9lMVzEs9t5tJi);
            AdM.CreateDefault(out __slot_CNHxBgAEnQnMZVUOdsI5HO);
            return this;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Xb4nQe8RkT2WcLm6HdVs9F")]
        [return: Pin(IsState = true)]
        public Counter_Generic_P<T> Up<AdM>() where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorPlus<T>
        {
            // No bound is checked here. The sum is passed on as it is, so Value 4 and a slot value
            // of 1 give 5, 6, 7 on successive Ups.
            AdM.OperatorPlus(Value, __slot_EYV5aMs0v9lMVzEs9t5tJi, out var value);
            return __WITH__(value, __slot_EYV5aMs0v9lMVzEs9t5tJi, __slot_CNHxBgAEnQnMZVUOdsI5HO);
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "Of1O6bGyfkeP2GcHemIYTM", PersistentId = "Ln7cVw1TbH5ZrKd3QxMe2G")]
        [return: Pin(IsState = true)]
        public Counter_Generic_P<T> Down<AdM>() where AdM : struct, global::_CoreLibBasics_.Math.IAdaptiveOperatorMinus<T>
        {
            AdM.OperatorMinus(Value, __slot_EYV5aMs0v9lMVzEs9t5tJi, out var value);
            return __WITH__(value, __slot_EYV5aMs0v9lMVzEs9t5tJi, __slot_CNHxBgAEnQnMZVUOdsI5HO);
        }
    }
}
