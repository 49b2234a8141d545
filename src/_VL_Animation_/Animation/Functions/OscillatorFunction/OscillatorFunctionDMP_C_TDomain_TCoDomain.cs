/*
 * Abstract base for the critically damped oscillator function. Create builds the concrete subclass
 * that carries the adaptive struct AdC, stamps its context with a definition id and runs that
 * subclass's __Create__ with the given coefficients. The explicit interface members forward to the
 * abstract methods with a trailing underscore, so code holding only the internal oscillator
 * interface reaches the subclass through them.
 */
using _CoreLibBasics_.Math;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.System.Conversion;
using System;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _VL_Animation_.Animation.Functions.OscillatorFunction
{
    /// <summary>
    /// Base of the critically damped function: the operations that take the adaptive struct are
    /// declared here and implemented by OscillatorFunctionDMP_C&lt;TDomain, TCoDomain, AdC&gt;.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "ZNfAcSPnceFESOOktLH6oU")]
    [Name("OscillatorFunctionDMP")]
    [Smell(SymbolSmell.Hidden)]
    internal abstract class OscillatorFunctionDMP_C<TDomain, TCoDomain> : PatchedObject<OscillatorFunctionDMP_C<TDomain, TCoDomain>>, IInternalOscillatorFunction_I<TDomain, TCoDomain>, IDisposable
    {
        /// <summary>
        /// Callers get only this base type; the math operations are fixed by AdC on the subclass
        /// when it is built.
        /// </summary>
        [CreateNew]
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "MzQAiTBNZyOHArm667Alos")]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin(IsState = true)]
        public static OscillatorFunctionDMP_C<TDomain, TCoDomain> Create<AdC>([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context, TCoDomain p10_In, TCoDomain p1_In, TCoDomain diffv_In, TCoDomain v0_In, float damping_In, TCoDomain optv2_In, TCoDomain opta31_In, TCoDomain opta32_In)
            where AdC : struct, IAdaptiveOperatorMultiply_Scale<TDomain>, IAdaptiveOperatorMinus<TCoDomain>, IAdaptiveCreateDefault<TCoDomain>, IAdaptiveOperatorMinus_Negate<TCoDomain>, IAdaptiveToFloat32<TDomain>, IAdaptiveToFloat64<TDomain>, IAdaptiveOperatorMultiply_Scale<TCoDomain>, IAdaptiveOperatorPlus<TCoDomain>
        {
            // The context gets its definition id before the instance is built, so the instance
            // carries it from the start.
            Node_Context = Node_Context.WithDefinitionId("U2O4IiXgnrTMwv9Zd92a14", "VJVwseF5orRK5vU7IHCFTa");
            var instance = new OscillatorFunctionDMP_C<TDomain, TCoDomain, AdC>(Node_Context, PatchedObject.NewIdentity());
            // The result of __Create__ on the new instance is what is handed out, not the bare
            // instance.
            return instance.__Create__<AdC>(Node_Context, p10_In, p1_In, diffv_In, v0_In, damping_In, optv2_In, opta31_In, opta32_In);
        }

        /// <summary>
        /// Sets the function up from start and target positions, damping, energy, damping² − energy
        /// and start velocity.
        /// </summary>
        public abstract OscillatorFunctionDMP_C<TDomain, TCoDomain> Construct_(TCoDomain p0_In, TCoDomain p1_In, float damping_In, float squaredDampingMinusEnergy_In, TCoDomain v0_In, float energy_In);

        /// <summary>
        /// Gives position, velocity and acceleration at t; the wrapper OscillatorFunction_C passes
        /// the time since its start.
        /// </summary>
        public abstract OscillatorFunctionDMP_C<TDomain, TCoDomain> Sample_(TDomain t_In, out TCoDomain p_Out, out TCoDomain v_Out, out TCoDomain a_Out);

        /// <summary>
        /// Returns state for chaining and hands the copy out through Output_Out.
        /// </summary>
        public abstract OscillatorFunctionDMP_C<TDomain, TCoDomain> Clone_(out IInternalOscillatorFunction_I<TDomain, TCoDomain> Output_Out);

        /// <summary>
        /// Takes the coefficients that Create passes through unchanged.
        /// </summary>
        public abstract OscillatorFunctionDMP_C<TDomain, TCoDomain> __Create__<AdM>(NodeContext Node_Context, TCoDomain p10_In, TCoDomain p1_In, TCoDomain diffv_In, TCoDomain v0_In, float damping_In, TCoDomain optv2_In, TCoDomain opta31_In, TCoDomain opta32_In) where AdM : struct, IAdaptiveCreateDefault<TCoDomain>;

        public abstract OscillatorFunctionDMP_C<TDomain, TCoDomain> __CreateDefault__<AdM>() where AdM : struct, IAdaptiveCreateDefault<TCoDomain>;

        public abstract void Dispose();

        /// <summary>
        /// These three explicit implementations route the internal interface to the abstract
        /// methods, so a subclass overrides only those.
        /// </summary>
        IInternalOscillatorFunction_I<TDomain, TCoDomain> IInternalOscillatorFunction_I<TDomain, TCoDomain>.Sample(TDomain t_In, out TCoDomain p_Out, out TCoDomain v_Out, out TCoDomain a_Out) => Sample_(t_In, out p_Out, out v_Out, out a_Out);

        IInternalOscillatorFunction_I<TDomain, TCoDomain> IInternalOscillatorFunction_I<TDomain, TCoDomain>.Construct(TCoDomain p0_In, TCoDomain p1_In, float damping_In, float squaredDampingMinusEnergy_In, TCoDomain v0_In, float energy_In) => Construct_(p0_In, p1_In, damping_In, squaredDampingMinusEnergy_In, v0_In, energy_In);

        IInternalOscillatorFunction_I<TDomain, TCoDomain> IInternalOscillatorFunction_I<TDomain, TCoDomain>.Clone(out IInternalOscillatorFunction_I<TDomain, TCoDomain> Output_Out) => Clone_(out Output_Out);

        protected OscillatorFunctionDMP_C()
        {
        }

        protected OscillatorFunctionDMP_C(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Copy constructor for subclasses; this level has no fields of its own to copy.
        /// </summary>
        protected OscillatorFunctionDMP_C(OscillatorFunctionDMP_C<TDomain, TCoDomain> other) : base(other)
        {
        }
    }
}
