/*
 * Creates the mass-spring state with position and velocity both at the type's default value, so it
 * starts at rest.
 */
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Model;
using _CoreLibBasics_.Primitive;

namespace _VL_Animation_.Animation.FrameBased
{
    public sealed partial class MassSpring_P<T>
    {
        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public MassSpring_P<T> __Create__<AdM>([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // The node context is not used: both creators give the same state.
            return __CreateDefault__<AdM>();
        }

        [Smell((SymbolSmell)8)]
        [return: Pin(IsState = true)]
        public MassSpring_P<T> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<T>
        {
            // Position and velocity are the whole state set up here.
            AdM.CreateDefault(out Position);
            AdM.CreateDefault(out Velocity);
            return this;
        }
    }
}
