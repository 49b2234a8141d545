/*
 * Puts a Merge_P<T> into its starting state on the existing instance. __Create__ first guards the
 * call stack and then defers to __CreateDefault__, which has AdM write T's default directly into
 * the value slot.
 */
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Model;
using _CoreLibBasics_.Primitive;

namespace _CoreLibBasics_.Control
{
    public sealed partial class Merge_P<T>
    {
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Merge_P<T> __Create__<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException when little stack is left, so deeply
            // nested node creation fails with a catchable error rather than a stack overflow.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            return __CreateDefault__<AdM>();
        }

        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Merge_P<T> __CreateDefault__<AdM>()
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            var __return__ = this;
            // Until a setter runs, Value outputs the type's default.
            AdM.CreateDefault(out __return__.__slot_F5xlN0HhA8ZNHCGvioeiX1);
            return __return__;
        }
    }
}
