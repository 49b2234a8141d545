/*
 * Sets up a FrameDifference instance in its first state: __Create__ checks the stack and calls
 * __CreateDefault__, which clears Initialized and gives Value its default through AdM.
 */
using System;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Model;

namespace _CoreLibBasics_.Animation.FrameBased
{
    // The creating half of FrameDifference: nothing stored yet, the value at the type's default.
    public sealed partial class FrameDifference_P<T>
    {
        [return: Pin(IsState = true)]
        public FrameDifference_P<T> __Create__<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context) where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return __CreateDefault__<AdM>();
        }

        [return: Pin(IsState = true)]
        public FrameDifference_P<T> __CreateDefault__<AdM>() where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // Initialized is cleared on every call, so running __CreateDefault__ on an existing
            // instance also marks it as holding nothing yet.
            Initialized = false;
            AdM.CreateDefault(out Value);
            return this;
        }
    }
}
