/*
 * Defines the contract for an oscillator function that maps a TDomain input to TCoDomain outputs.
 * Construct builds an instance from start and end points, an initial v0 and damping and energy
 * terms. Sample then evaluates it at t. Every member returns an instance of the same interface, so
 * calls can be chained on the result. The interface extends IVLObject, so implementers are VL
 * objects.
 */
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _VL_Animation_.Animation.Functions.OscillatorFunction
{
    [Element(TracingId = 8169u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "KeilNn5G7t8OKmsaq5FEPA", Name = "IInternalOscillatorFunction")]
    [Name("IInternalOscillatorFunction")]
    [Smell((SymbolSmell)16)]
    public interface IInternalOscillatorFunction_I<TDomain, TCoDomain> : IVLObject
    {
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "AVE3lJtcwxbQOuy0F42FUD", Name = "Sample")]
        [Smell((SymbolSmell)16)]
        [return: Pin("Output", default(PinVisibility), true, default(PinGroupKind), 0)]
        IInternalOscillatorFunction_I<TDomain, TCoDomain> Sample(TDomain t_In, out TCoDomain p_Out, out TCoDomain v_Out, out TCoDomain a_Out);


        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "Cn99ATAksjfOBOea9EAN6a", Name = "Construct")]
        [Smell((SymbolSmell)16)]
        [return: Pin("Output", default(PinVisibility), true, default(PinGroupKind), 0)]
        IInternalOscillatorFunction_I<TDomain, TCoDomain> Construct(TCoDomain p0_In, TCoDomain p1_In, float damping_In, float squaredDampingMinusEnergy_In, TCoDomain v0_In, float energy_In);

        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "FtTbbBgs5XKNBOMAAJRqm3", Name = "Clone")]
        [Smell((SymbolSmell)16)]
        IInternalOscillatorFunction_I<TDomain, TCoDomain> Clone([Pin("Output", default(PinVisibility), false, default(PinGroupKind), 0)] out IInternalOscillatorFunction_I<TDomain, TCoDomain> Output_Out);
    }
}
