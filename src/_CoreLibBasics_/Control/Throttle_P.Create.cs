/*
 * Builds the child nodes of a Throttle_P<T> on the existing instance: a Changed_P, a MonoFlop_P,
 * an edge detector, an LFO_P and an SPH_P seeded with T's default from AdM. Each child gets its
 * own sub context from Node_Context, keyed by the child's field id, and the same instance is
 * returned.
 */
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Model;
using VL.Lib.Animation;
using _CoreLibBasics_.Primitive;

namespace _CoreLibBasics_.Control
{
    public sealed partial class Throttle_P<T>
    {
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Throttle_P<T> __Create__<AdM>([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context, IFrameClock Clock_In) where AdM : struct, IAdaptiveCreateDefault<T>
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var __instance__ = this;
            // The first value counts as a change, so it passes at once.
            __p_DH3WIa0ITuRMhUEWWYWH1H = Changed_P<T>.Create<AdM>(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "DH7THl6QFdYQtBGHJGEJ0R"), true);
            // MonoFlop_P and LFO_P receive the same Clock_In, so both read time from one clock.
            __p_Po4f351hBw8OPUvQKRqs4d = MonoFlop_P.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "Po4t959nDz3VDHpHASie1o"), Clock_In);
            __p_RcE1ldv4typMGAdIKAwhnZ = TogEdge_P.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "RcO7kvw5ekgIZPxVWXqugI"));
            __p_Sq4ZzlNDA1hQYtU3hiknEP = _CoreLibBasics_.Animation.LFO_P.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "Sq1MkwNGK4eBNzY6quayGN"), Clock_In);
            // Seed value for the SPH_P below, so it starts out holding T's default.
            AdM.CreateDefault(out var initial);
            __p_Bh34r5ZTGXCOs5Mj3uWLf6 = SPH_P<T>.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "Bh14m3OFYJNDh0Wm3pIAw7"), initial);
            return __instance__;
        }
    }
}
