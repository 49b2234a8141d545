/*
 * Sets up the fast damper's state in two ways: from a node context with a given frame clock, or
 * from defaults alone. Both put the type's default value in the slot, set the clock and create the
 * inner mass-spring state; only the context way gives that state a sub-context of its own.
 */
using System.Runtime.CompilerServices;
using _VL_Animation_.Animation.FrameBased;
using VL.Core;
using VL.Core.Import;
using VL.Lib.Animation;
using VL.Model;
using _CoreLibBasics_.Primitive;

namespace _VL_Animation_.Animation
{
    public sealed partial class Damper_Fast_P<T>
    {
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Damper_Fast_P<T> __Create__<AdM>([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context, IFrameClock Clock_In) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // Throws before the stack runs out when create calls nest too deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            AdM.CreateDefault(out __slot_KMlaUgLBkQpOUJca4VGTsc);
            Clock = Clock_In;
            __p_OZc5kACWL6mPqPJzAo3HBm = MassSpring_P<T>.Create<AdM>(Node_Context.CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "OZb7zIHMJ4rOcYVyGt7DUy"));
            return this;
        }

        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Damper_Fast_P<T> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            AdM.CreateDefault(out __slot_KMlaUgLBkQpOUJca4VGTsc);
            Clock = _CoreLibBasics_.Animation.IFrameClock._Operations_.CreateDefault();
            __p_OZc5kACWL6mPqPJzAo3HBm = MassSpring_P<T>.CreateDefault<AdM>();
            return this;
        }
    }
}
