/*
 * Builds the child nodes of a frame-based Throttle_FrameBased_P<T> on the existing instance: a
 * Changed_P, a frame-based monoflop, an edge detector, a frame counter and an SPH_P. Each child
 * gets a sub context made from Node_Context with this document's id and the child's own field id,
 * so every child has a context of its own. The same instance is returned.
 */
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Model;

namespace _CoreLibBasics_.Control
{
    public sealed partial class Throttle_FrameBased_P<T>
    {
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Throttle_FrameBased_P<T> __Create__<AdM>([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context) where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            var self = this;
            // The first value counts as a change, so it passes at once.
            __p_EjkoXUbous4NGMlueawx6I = Changed_P<T>.Create<AdM>(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "EjkoXUbous4NGMlueawx6I"), true);
            __p_BGCpw87cjDwPhKTrzlerAO = MonoFlop_FrameBased_Version_1_P.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "BGSiu74kaFlPzAPaptirMC"));
            __p_OW0ln3dQmxoM2q2UoKr0zF = TogEdge_P.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "OW1mu6mZawnU9l0EjKt5dL"));
            __p_Aqr6n3kuX6rOGBb0nF9xgl = _CoreLibBasics_.Animation.FrameBased.FrameCounter_P.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "Aqa5a4oxM3pHTHn6nT2utv"));
            // The SPH_P starts out holding T's default as AdM creates it.
            AdM.CreateDefault(out var initial);
            __p_GXr3EJLHw8qQYNpaOM4ucF = SPH_P<T>.Create(Node_Context.CreateSubContext("Of1O6bGyfkeP2GcHemIYTM", "GXn8IEMQo4bQNEwzWK5laQ"), initial);
            return self;
        }
    }
}
