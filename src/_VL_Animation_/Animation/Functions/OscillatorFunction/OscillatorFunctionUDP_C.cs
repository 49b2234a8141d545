/*
 * Under-damped oscillator function over float time. Construct derives its coefficients from start
 * position, target, start velocity, damping and damping² − energy, and Sample evaluates position,
 * velocity and acceleration in closed form at a time since start. Construct fills the five fields,
 * Sample only reads them, and Clone copies them into a new instance through the copy constructor.
 */
using _CoreLibBasics_.Math;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.System.Conversion;
using System;
using System.Collections.Generic;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _VL_Animation_.Animation.Functions.OscillatorFunction
{
    /// <summary>
    /// Under-damped motion toward Anchor (damping² &lt; energy): position = Anchor + (A·cos ωt +
    /// B·sin ωt)·e^(−damping·t), with ω = √(energy − damping²).
    /// </summary>
    [Serializable]
    [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "GW7holOg9S1Bkl9Asmxfpv", Name = "OscillatorFunctionUDP")]
    [Name("OscillatorFunctionUDP")]
    [Smell(SymbolSmell.Hidden)]
    internal sealed class OscillatorFunctionUDP_C<TCoDomain, AdC> : PatchedObject<OscillatorFunctionUDP_C<TCoDomain, AdC>>, IInternalOscillatorFunction_I<float, TCoDomain>
        where AdC : struct, IAdaptiveOperatorMinus<TCoDomain>, IAdaptiveCreateDefault<TCoDomain>, IAdaptiveOperatorMinus_Negate<TCoDomain>, IAdaptiveOperatorMultiply_Scale<TCoDomain>, IAdaptiveOperatorPlus<TCoDomain>, IAdaptiveSin<float>, IAdaptiveCos<float>
    {
        /// <summary>
        /// Rest position the motion settles to: the target p1.
        /// </summary>
        public TCoDomain Anchor;
        /// <summary>
        /// Start offset p0 − p1, so at t = 0 the position is p1 + A = p0.
        /// </summary>
        public TCoDomain A;
        /// <summary>
        /// (v0 + damping·A)/ω, chosen so that the velocity at t = 0 equals v0.
        /// </summary>
        public TCoDomain B;
        public float damping;
        /// <summary>
        /// √(energy − damping²); Construct divides by it, so it needs a strictly negative damping²
        /// − energy.
        /// </summary>
        public float omega;

        [CreateNew]
        [return: Pin(IsState = true)]
        public static OscillatorFunctionUDP_C<TCoDomain, AdC> Create([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("U2O4IiXgnrTMwv9Zd92a14", "GW7holOg9S1Bkl9Asmxfpv");
            var instance = new OscillatorFunctionUDP_C<TCoDomain, AdC>(Node_Context, PatchedObject.NewIdentity());
            // A and B hold the type's default value until Construct runs.
            AdC.CreateDefault(out instance.Anchor);
            AdC.CreateDefault(out instance.A);
            AdC.CreateDefault(out instance.B);
            return instance;
        }

        public IInternalOscillatorFunction_I<float, TCoDomain> Construct(TCoDomain p0_In, TCoDomain p1_In, float damping_In, float squaredDampingMinusEnergy_In, TCoDomain v0_In, float energy_In)
        {
            Anchor = p1_In;
            damping = damping_In;
            // The input is damping² − energy, negative here, so its negation is ω²; damping 2 and
            // energy 13 give −9 and ω = 3.
            omega = MathF.Sqrt(-squaredDampingMinusEnergy_In);
            AdC.OperatorMinus(p0_In, p1_In, out A);
            AdC.OperatorMultiply_Scale(A, damping_In, out var scaledOffset);
            AdC.OperatorPlus(v0_In, scaledOffset, out var rate);
            // With p0 = 5, p1 = 1, v0 = 0, damping 2 and ω = 3: A = 4 and B = (0 + 8)/3 ≈ 2.67.
            AdC.OperatorMultiply_Scale(rate, 1f / omega, out B);
            return this;
        }

        public IInternalOscillatorFunction_I<float, TCoDomain> Sample(float t_In, out TCoDomain p_Out, out TCoDomain v_Out, out TCoDomain a_Out)
        {
            // Computed in double and narrowed to float; it is 1 at t = 0.
            float decay = (float)Math.Exp(-damping * t_In);
            AdC.Cos(omega * t_In, out var cos);
            AdC.Sin(omega * t_In, out var sin);
            // p = Anchor + (A·cos + B·sin)·decay
            AdC.OperatorMultiply_Scale(A, cos, out var aCos);
            AdC.OperatorMultiply_Scale(B, sin, out var bSin);
            AdC.OperatorPlus(aCos, bSin, out var wave);
            AdC.OperatorMultiply_Scale(wave, decay, out var displacement);
            // At t = 0 this is Anchor + A = p0.
            AdC.OperatorPlus(Anchor, displacement, out p_Out);
            // v = (C·cos + D·sin)·decay with C = ω·B − damping·A and D = −(ω·A + damping·B)
            AdC.OperatorMultiply_Scale(B, omega, out var bOmega);
            AdC.OperatorMultiply_Scale(A, damping, out var aDamping);
            AdC.OperatorMinus(bOmega, aDamping, out var c);
            AdC.OperatorMultiply_Scale(A, omega, out var aOmega);
            AdC.OperatorMultiply_Scale(B, damping, out var bDamping);
            AdC.OperatorPlus(aOmega, bDamping, out var negD);
            // negD is built as a sum, so negating it gives D.
            AdC.OperatorMinus_Negate(negD, out var d);
            AdC.OperatorMultiply_Scale(c, cos, out var cCos);
            AdC.OperatorMultiply_Scale(d, sin, out var dSin);
            AdC.OperatorPlus(cCos, dSin, out var velocity);
            AdC.OperatorMultiply_Scale(velocity, decay, out v_Out);
            // a = ((ω·D − damping·C)·cos − (ω·C + damping·D)·sin)·decay
            AdC.OperatorMultiply_Scale(d, omega, out var dOmega);
            AdC.OperatorMultiply_Scale(c, damping, out var cDamping);
            AdC.OperatorMinus(dOmega, cDamping, out var ac);
            AdC.OperatorMultiply_Scale(c, omega, out var cOmega);
            AdC.OperatorMultiply_Scale(d, damping, out var dDamping);
            AdC.OperatorPlus(cOmega, dDamping, out var asn);
            AdC.OperatorMultiply_Scale(ac, cos, out var acCos);
            AdC.OperatorMultiply_Scale(asn, sin, out var asSin);
            AdC.OperatorMinus(acCos, asSin, out var acceleration);
            AdC.OperatorMultiply_Scale(acceleration, decay, out a_Out);
            return this;
        }

        /// <summary>
        /// This instance is returned unchanged; the copy goes out through Output_Out.
        /// </summary>
        public IInternalOscillatorFunction_I<float, TCoDomain> Clone(out IInternalOscillatorFunction_I<float, TCoDomain> Output_Out)
        {
            Output_Out = new OscillatorFunctionUDP_C<TCoDomain, AdC>(this);
            return this;
        }

        public OscillatorFunctionUDP_C()
        {
        }

        public OscillatorFunctionUDP_C(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// Takes over all five fields, so the copy samples the same motion as the original.
        /// </summary>
        public OscillatorFunctionUDP_C(OscillatorFunctionUDP_C<TCoDomain, AdC> other) : base(other)
        {
            Anchor = other.Anchor;
            A = other.A;
            B = other.B;
            damping = other.damping;
            omega = other.omega;
        }
    }
}
