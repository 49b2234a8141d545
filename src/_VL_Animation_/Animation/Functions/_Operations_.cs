/*
 * Generic factory for an oscillator function: it builds the wrapper that picks between the
 * under-damped and critically damped cases.
 */
using _CoreLibBasics_.Math;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.System.Conversion;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;

namespace _VL_Animation_.Animation.Functions
{
    public static class _Operations_
    {
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "AiEyepBkmAo6n1ilYztM5O")]
        [Name("CreateOscillator (Generic)")]
        [Smell(SymbolSmell.Internal)]
        public static void CreateOscillator_Generic<T, AdM>([Pin(Name = "Output")] out IOscillatorFunction_I<T> Output_Out)
            where AdM : struct, IAdaptiveOperatorMultiply_Scale<float>, IAdaptiveOperatorMinus<T>, IAdaptiveCreateDefault<T>, IAdaptiveOperatorMinus_Negate<T>, IAdaptiveToFloat32<float>, IAdaptiveToFloat64<float>, IAdaptiveOperatorMultiply_Scale<T>, IAdaptiveOperatorPlus<T>, IAdaptiveSin<float>, IAdaptiveCos<float>
        {
            // Created under a sub-context of the current root rather than of a caller's node,
            // keyed by this operation's persistent id. It is not yet constructed, so it samples
            // the default value until Construct runs.
            Output_Out = OscillatorFunction_C<T, AdM>.Create(NodeContext.CurrentRoot.CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "AiEyepBkmAo6n1ilYztM5O"));
        }
    }
}
