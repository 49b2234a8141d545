using _CoreLibBasics_.Math;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;

namespace _VL_Animation_.Animation.FrameBased.MassSpring
{
    public static class _Operations_
    {
        /// <summary>
        /// One implicit step of a damped spring, in per-frame units: Frequency is the spring's
        /// angular frequency times the frame time, Velocity is the move per frame. Solving
        /// v1 = v + f²·(goal − x1) − damping·f·v1 with x1 = x + v1 gives
        /// v1 = (v + f²·(goal − x)) / (1 + damping·f + f²), which stays stable for any step.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "KR0kqQQW8slfPRDwTbl5AI")]
        [Name("Integrate")]
        [Smell(SymbolSmell.Internal)]
        public static void IntegrateXV<T, AdM>([Pin(Name = "Position")] T Position_In, [Pin(Name = "Velocity")] T Velocity_In, [Pin(Name = "Goto Position")] T Goto_Position_In, [Pin(Name = "Frequency")] float Frequency_In, [Pin(Name = "Damping")] float Damping_In, [Pin(Name = "Position")] out T Position_Out, [Pin(Name = "Velocity")] out T Velocity_Out)
            where AdM : struct, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorMultiply_Scale<T>, IAdaptiveOperatorPlus<T>
        {
            float f2 = Frequency_In * Frequency_In;
            AdM.OperatorMinus(Goto_Position_In, Position_In, out var offset);
            AdM.OperatorMultiply_Scale(offset, f2, out var pull);
            AdM.OperatorPlus(Velocity_In, pull, out var impulse);
            AdM.OperatorMultiply_Scale(impulse, 1f / (1f + Damping_In * Frequency_In + f2), out Velocity_Out);
            AdM.OperatorPlus(Position_In, Velocity_Out, out Position_Out);
        }
    }
}
