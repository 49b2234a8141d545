/*
 * Sets up the fast oscillator's state in two ways: from a node context with a given frame clock,
 * or from defaults alone. Both put the type's default value in the slot, set the clock and create
 * the inner mass-spring state; only the context way gives that state a sub-context of its own.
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
    public sealed partial class Oscillator_Fast_P<T>
    {
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Oscillator_Fast_P<T> __Create__<AdM>([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context, IFrameClock Clock_In) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // Throws before the stack runs out when create calls nest too deeply.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            AdM.CreateDefault(out __slot_TrmdGkADRnoNx6ODwa2xUK);
            Clock = Clock_In;
            __p_FSmPrdVyLfzMjc9ERUOjlQ = MassSpring_P<T>.Create<AdM>(Node_Context.CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "FSbRriZcWoqLmp7MGXItlL"));
            return this;
        }

        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Oscillator_Fast_P<T> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            AdM.CreateDefault(out __slot_TrmdGkADRnoNx6ODwa2xUK);
            Clock = _CoreLibBasics_.Animation.IFrameClock._Operations_.CreateDefault();
            __p_FSmPrdVyLfzMjc9ERUOjlQ = MassSpring_P<T>.CreateDefault<AdM>();
            return this;
        }
    }
}
