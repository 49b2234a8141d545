/*
 * Sets up the state of a generic track. The create path stores the given clock and asks for a
 * float-component provider for T, while the default path fills the value from the adaptive default
 * of T and uses a default clock. Both paths seed the current, previous and before-previous value
 * with one start value, so all three history fields begin equal, and both build two frame-delay
 * sub-nodes. Each path returns the same instance so the host can keep it as node state.
 */
using System.Runtime.CompilerServices;

namespace _VL_Animation_.Animation
{
    public sealed partial class SimpleTrack_C<T>
    {
        [VL.Core.Import.Smell((VL.Core.SymbolSmell)16)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SimpleTrack_C<T> __Create__<AdM>([VL.Core.Import.PinAttribute(Name = "Node Context", Visibility = (VL.Model.PinVisibility)2)] VL.Core.NodeContext Node_Context, [VL.Core.Import.PinAttribute(Name = "Context")] VL.Core.NodeContext Context_In, [VL.Core.Import.PinAttribute(Name = "Clock")] VL.Lib.Animation.IFrameClock Clock_In, [VL.Core.Import.PinAttribute(Name = "Initial Value")] T Initial_Value_In)
        where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // Throws InsufficientExecutionStackException early when the stack is nearly used up,
            // before any nested sub-nodes are created.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // The provider splits values of T into float components; it stays null for types no provider exists for.
            _AppControl_.Application.Transitions.IComponentsProviderFactory._Operations_.CreateAdaptiveComponentsProvider(typeof(T), Context_In, out Components_Provider);
            Clock = Clock_In;
            Value = Initial_Value_In;
            Previous_Value = Initial_Value_In;
            Before_Previous_Value = Initial_Value_In;
            // Each frame-delay sub-node gets its own sub-context under a distinct id, and both
            // start from the initial value.
            __p_Bt9fM92m3JrM9yPAiKdM8H = _CoreLibBasics_.Control.FrameDelay_P<T>.Create(Node_Context.CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "Bt2eX41z6KrB2yVDzBsP0Y"), Initial_Value_In);
            __p_Bt78Ep7dK3qQZkw5L9vxSP = _CoreLibBasics_.Control.FrameDelay_P<T>.Create(Node_Context.CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "Bt25Gt2cF1yQKgl1E5mwRR"), Initial_Value_In);
            return this;
        }

        [VL.Core.Import.Smell((VL.Core.SymbolSmell)16)]
        [return: VL.Core.Import.PinAttribute(IsState = true)]
        public SimpleTrack_C<T> __CreateDefault__<AdM>()
        where AdM : struct, _CoreLibBasics_.Primitive.IAdaptiveCreateDefault<T>
        {
            // The adaptive AdM supplies the default of T, and the two history fields copy it so
            // all three start equal.
            AdM.CreateDefault(out Value);
            Previous_Value = Value;
            Before_Previous_Value = Value;
            Clock = _CoreLibBasics_.Animation.IFrameClock._Operations_.CreateDefault();
            __p_Bt9fM92m3JrM9yPAiKdM8H = _CoreLibBasics_.Control.FrameDelay_P<T>.CreateDefault();
            __p_Bt78Ep7dK3qQZkw5L9vxSP = _CoreLibBasics_.Control.FrameDelay_P<T>.CreateDefault();
            return this;
        }
    }
}
