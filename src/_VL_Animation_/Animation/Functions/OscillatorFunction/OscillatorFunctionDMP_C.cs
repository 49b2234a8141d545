/*
 * Evaluates a critically damped spring in closed form. Construct_ takes a start point p0, a rest
 * point p1, a damping rate d and a start velocity v0. It precomputes the coefficients of x(t) = p1
 * + (x0 + (v0 + d·x0)·t)·e^(−d·t), with x0 = p0 − p1, and stores them in the fields. Sample_ reads
 * those fields to return position, velocity and acceleration at a time t. All arithmetic on
 * TDomain and TCoDomain goes through static members of the struct AdC, so one body serves every
 * type AdC supports.
 */
using _CoreLibBasics_.Math;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.System.Conversion;
using System;
using System.Runtime.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _VL_Animation_.Animation.Functions.OscillatorFunction
{
    /// <summary>
    /// The AdC constraint lists every operation Construct_ and Sample_ need: scaling, plus, minus
    /// and negate on TCoDomain, scaling of the time value, and conversion of the time value to
    /// float and double for the exponential.
    /// </summary>
    [Serializable]
    [Element(TracingId = 10136u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "VJXamcW3duDO4lF7ZFBYJu", Name = "OscillatorFunctionDMP")]
    [PrivateImpl]
    [Name("OscillatorFunctionDMP")]
    [Smell(SymbolSmell.Hidden)]
    internal sealed class OscillatorFunctionDMP_C<TDomain, TCoDomain, AdC>
        : OscillatorFunctionDMP_C<TDomain, TCoDomain>
        where AdC : struct,
            IAdaptiveOperatorMultiply_Scale<TDomain>,
            IAdaptiveOperatorMinus<TCoDomain>,
            IAdaptiveCreateDefault<TCoDomain>,
            IAdaptiveOperatorMinus_Negate<TCoDomain>,
            IAdaptiveToFloat32<TDomain>,
            IAdaptiveToFloat64<TDomain>,
            IAdaptiveOperatorMultiply_Scale<TCoDomain>,
            IAdaptiveOperatorPlus<TCoDomain>
    {
        /// <summary>
        /// Start displacement x0 = p0 − p1, measured from Anchor. Sample_ multiplies it by
        /// e^(−d·t), so with d above zero its share shrinks as t grows.
        /// </summary>
        [Element(TracingId = 10162u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "JAXuPjUmtdaNUmLZZJs0NY", Name = "p10")]
        public TCoDomain Offset;

        /// <summary>
        /// Rest point p1. Sample_ adds it without decay, so for d above zero the position
        /// approaches it as t grows.
        /// </summary>
        [Element(TracingId = 10157u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "SSZFGcC8QV5O4JDrzuj3R6", Name = "p1")]
        public TCoDomain Anchor;

        /// <summary>
        /// Damping rate d. At 0 the decay factor is always 1 and the position moves linearly:
        /// Anchor + Offset + Velocity·t.
        /// </summary>
        [Element(TracingId = 10421u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "POGPize4BvlPKakiZwnPTc", Name = "damping")]
        public float damping;

        /// <summary>
        /// Start velocity v0, which Sample_ returns as the velocity at t = 0.
        /// </summary>
        [Element(TracingId = 10427u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "LbXxIRb3VrzMta5RkibyY2", Name = "v0")]
        public TCoDomain Velocity;

        /// <summary>
        /// d·(d·x0 + v0), the rate at which the velocity bracket v0 − this·t falls with t.
        /// </summary>
        [Element(TracingId = 10434u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "DKdFesAlRr6MBGn7hlK5Q9", Name = "optv2")]
        public TCoDomain OptimizedVelocity;

        /// <summary>
        /// d·x0 + v0, the coefficient of t inside the position bracket.
        /// </summary>
        [Element(TracingId = 10546u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "BkWMZq0EpjEOqtHymVyXpe", Name = "diffv")]
        public TCoDomain diffv;

        /// <summary>
        /// −(d·(d·x0 + v0) + d·v0), the acceleration at t = 0.
        /// </summary>
        [Element(TracingId = 10759u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "FbaDiRZQlsdPyOFyaqaT0B", Name = "opta32")]
        public TCoDomain opta32;

        /// <summary>
        /// d²·(d·x0 + v0), the coefficient of t inside the acceleration bracket.
        /// </summary>
        [Element(TracingId = 10764u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "Us9MJUfPV4lLULlJpNEEID", Name = "opta31")]
        public TCoDomain opta31;

        /// <summary>
        /// Each coefficient follows from differentiating the position formula, so position,
        /// velocity and acceleration stay consistent. With d = 2, p0 = 3, p1 = 1 and v0 = 0, the
        /// fields become Offset 2, diffv 4, OptimizedVelocity 8, opta31 16 and opta32 −8. At t = 0
        /// Sample_ then gives position 3, velocity 0 and acceleration −8, which matches −2d·v −
        /// d²·x0. Only the parameters read below affect the state.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "TNY8OH4r7vtL4CX832rI07", Name = "Construct")]
        [Name("Construct")]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public override OscillatorFunctionDMP_C<TDomain, TCoDomain> Construct_(TCoDomain p0_In, TCoDomain p1_In, float damping_In, float squaredDampingMinusEnergy_In, TCoDomain v0_In, float energy_In)
        {
            __GetContext__();
            AdC.OperatorMinus(p0_In, p1_In, out var offset);
            Anchor = p1_In;
            AdC.OperatorMultiply_Scale(offset, damping_In, out var scaledOffset);
            damping = damping_In;
            AdC.OperatorPlus(scaledOffset, v0_In, out var difference);
            AdC.OperatorMultiply_Scale(difference, damping_In, out var optimized);
            Velocity = v0_In;
            AdC.OperatorMultiply_Scale(v0_In, damping_In, out var scaledVelocity);
            AdC.OperatorPlus(optimized, scaledVelocity, out var sum);
            OptimizedVelocity = optimized;
            AdC.OperatorMultiply_Scale(optimized, damping_In, out var accelerationFactor);
            opta31 = accelerationFactor;
            // Negating the sum d·diffv + d·v0 gives the acceleration at t = 0.
            AdC.OperatorMinus_Negate(sum, out var negatedSum);
            opta32 = negatedSum;
            diffv = difference;
            Offset = offset;
            return this;
        }

        /// <summary>
        /// Reads the coefficients stored by Construct_, __Create__ or __With__, and changes no
        /// state. Every output is its bracket scaled by one shared decay factor. With the example
        /// from Construct_ and t = 0.5, decay = e^(−1) ≈ 0.368 and position = 1 + (2 + 4·0.5)·0.368
        /// ≈ 2.47.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "CmZUt41SDubO0iLS7pzg0Z", Name = "Sample")]
        [Name("Sample")]
        [Smell(SymbolSmell.Hidden)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public override OscillatorFunctionDMP_C<TDomain, TCoDomain> Sample_(TDomain t_In, out TCoDomain p_Out, out TCoDomain v_Out, out TCoDomain a_Out)
        {
            __GetContext__();
            float dampingValue = damping;
            TCoDomain velocity = Velocity;
            TCoDomain optimizedVelocity = OptimizedVelocity;
            TCoDomain difference = diffv;
            TCoDomain offset = Offset;
            TCoDomain anchor = Anchor;
            TCoDomain accelerationFactor = opta31;
            TCoDomain accelerationOffset = opta32;
            float negatedDamping = -dampingValue;
            // The exponent −d·t is formed in TDomain and converted to double for Math.Exp, then
            // narrowed to float. Every later step scales by float.
            AdC.OperatorMultiply_Scale(t_In, negatedDamping, out var exponentTime);
            AdC.ToFloat64(exponentTime, out var exponent);
            float decay = VL.Lib.Primitive.IntegerConversions.ToFloat32(System.Math.Exp(exponent));
            AdC.ToFloat32(t_In, out var time);
            // Velocity is (v0 − OptimizedVelocity·t)·decay.
            AdC.OperatorMultiply_Scale(optimizedVelocity, time, out var velocityChange);
            AdC.OperatorMinus(velocity, velocityChange, out var velocityTerm);
            AdC.OperatorMultiply_Scale(velocityTerm, decay, out var velocityResult);
            // Position is Anchor + (Offset + diffv·t)·decay.
            AdC.OperatorMultiply_Scale(difference, time, out var positionChange);
            AdC.OperatorPlus(offset, positionChange, out var positionTerm);
            AdC.OperatorMultiply_Scale(positionTerm, decay, out var decayedPosition);
            AdC.OperatorPlus(anchor, decayedPosition, out var positionResult);
            // Acceleration is (opta31·t + opta32)·decay.
            AdC.OperatorMultiply_Scale(accelerationFactor, time, out var accelerationChange);
            AdC.OperatorPlus(accelerationChange, accelerationOffset, out var accelerationTerm);
            AdC.OperatorMultiply_Scale(accelerationTerm, decay, out var accelerationResult);
            p_Out = positionResult;
            v_Out = velocityResult;
            a_Out = accelerationResult;
            return this;
        }

        /// <summary>
        /// Builds a new instance from this one's eight fields in a sub-context of this node's
        /// context. The copy comes back through Output_Out while the method returns this.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "Vt2K0k9b2UbLdEExGvI0iK", Name = "Clone")]
        [Name("Clone")]
        [Smell(SymbolSmell.Hidden)]
        public override OscillatorFunctionDMP_C<TDomain, TCoDomain> Clone_([Pin("Output", PinVisibility.Visible, false, PinGroupKind.None, 0)] out IInternalOscillatorFunction_I<TDomain, TCoDomain> Output_Out)
        {
            var nodeContext = __GetContext__();
            var offset = Offset;
            var anchor = Anchor;
            var difference = diffv;
            var velocity = Velocity;
            var dampingValue = damping;
            var optimizedVelocity = OptimizedVelocity;
            var accelerationFactor = opta31;
            var accelerationOffset = opta32;
            var subContext = nodeContext.CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "EH184366BvVW4VUv5vyxzd", 11000u);
            // The arguments follow __Create__'s parameter order p10, p1, diffv, v0, damping,
            // optv2, opta31, opta32. Note that opta31 comes before opta32 here, unlike in
            // __WITH__.
            IInternalOscillatorFunction_I<TDomain, TCoDomain> output = OscillatorFunctionDMP_C<TDomain, TCoDomain>.Create<AdC>(subContext, offset, anchor, difference, velocity, dampingValue, optimizedVelocity, accelerationFactor, accelerationOffset);
            Output_Out = output;
            return this;
        }

        /// <summary>
        /// Sets all eight fields directly from precomputed coefficients, skipping the derivation in
        /// Construct_. The defaults written first are all overwritten by the parameters at the end.
        /// </summary>
        [Smell(SymbolSmell.Hidden)]
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public override OscillatorFunctionDMP_C<TDomain, TCoDomain> __Create__<AdM>([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context, TCoDomain p10_In, TCoDomain p1_In, TCoDomain diffv_In, TCoDomain v0_In, float damping_In, TCoDomain optv2_In, TCoDomain opta31_In, TCoDomain opta32_In)
        {
            // Throws InsufficientExecutionStackException instead of overflowing the stack when
            // little stack remains.
            RuntimeHelpers.EnsureSufficientExecutionStack();
            AdM.CreateDefault(out var defaultOffset);
            Offset = defaultOffset;
            AdM.CreateDefault(out var defaultAnchor);
            Anchor = defaultAnchor;
            damping = 0f;
            AdM.CreateDefault(out var defaultVelocity);
            Velocity = defaultVelocity;
            AdM.CreateDefault(out var defaultOptimizedVelocity);
            OptimizedVelocity = defaultOptimizedVelocity;
            AdM.CreateDefault(out var defaultDifference);
            diffv = defaultDifference;
            AdM.CreateDefault(out var defaultAccelerationOffset);
            opta32 = defaultAccelerationOffset;
            AdM.CreateDefault(out var defaultAccelerationFactor);
            opta31 = defaultAccelerationFactor;
            Offset = p10_In;
            Anchor = p1_In;
            diffv = diffv_In;
            Velocity = v0_In;
            damping = damping_In;
            OptimizedVelocity = optv2_In;
            opta31 = opta31_In;
            opta32 = opta32_In;
            return this;
        }

        /// <summary>
        /// Fills every TCoDomain field with AdM's default and sets damping to 0. Sample_ then has a
        /// decay factor of 1 for every t.
        /// </summary>
        [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
        public override OscillatorFunctionDMP_C<TDomain, TCoDomain> __CreateDefault__<AdM>()
        {
            _ = NodeContext.Default;
            AdM.CreateDefault(out var defaultOffset);
            Offset = defaultOffset;
            AdM.CreateDefault(out var defaultAnchor);
            Anchor = defaultAnchor;
            damping = 0f;
            AdM.CreateDefault(out var defaultVelocity);
            Velocity = defaultVelocity;
            AdM.CreateDefault(out var defaultOptimizedVelocity);
            OptimizedVelocity = defaultOptimizedVelocity;
            AdM.CreateDefault(out var defaultDifference);
            diffv = defaultDifference;
            AdM.CreateDefault(out var defaultAccelerationOffset);
            opta32 = defaultAccelerationOffset;
            AdM.CreateDefault(out var defaultAccelerationFactor);
            opta31 = defaultAccelerationFactor;
            return this;
        }

        /// <summary>
        /// Only fetches the node context; no field holds anything to release.
        /// </summary>
        public override void Dispose()
        {
            __GetContext__();
        }

        public OscillatorFunctionDMP_C()
        {
        }

        public OscillatorFunctionDMP_C(NodeContext context, uint identity)
            : base(context, identity)
        {
        }

        /// <summary>
        /// Copies all eight coefficient fields, so the copy samples the same curve as other.
        /// </summary>
        public OscillatorFunctionDMP_C(OscillatorFunctionDMP_C<TDomain, TCoDomain, AdC> other)
            : base(other)
        {
            Offset = other.Offset;
            Anchor = other.Anchor;
            damping = other.damping;
            Velocity = other.Velocity;
            OptimizedVelocity = other.OptimizedVelocity;
            diffv = other.diffv;
            opta32 = other.opta32;
            opta31 = other.opta31;
        }

        /// <summary>
        /// Each dictionary key is the Element name of a field, for example p10 for Offset, v0 for
        /// Velocity and optv2 for OptimizedVelocity. The arguments must keep __WITH__'s order,
        /// where opta32 comes before opta31.
        /// </summary>
        protected override IVLObject __With__(System.Collections.Generic.IReadOnlyDictionary<string, object> values)
        {
            return __WITH__(VL.AppServices.CompilationHelper.GetValueOrExisting(values, "p10", ref Offset), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "p1", ref Anchor), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "damping", ref damping), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "v0", ref Velocity), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "optv2", ref OptimizedVelocity), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "diffv", ref diffv), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "opta32", ref opta32), VL.AppServices.CompilationHelper.GetValueOrExisting(values, "opta31", ref opta31));
        }

        /// <summary>
        /// Writes the given values onto this instance and returns it, with no new object created.
        /// Callers that hold this object see the change.
        /// </summary>
        internal OscillatorFunctionDMP_C<TDomain, TCoDomain> __WITH__(TCoDomain p10, TCoDomain p1, float damping, TCoDomain v0, TCoDomain optv2, TCoDomain diffv, TCoDomain opta32, TCoDomain opta31)
        {
            var oscillatorFunctionDMP_C = this;
            this.Offset = p10;
            this.Anchor = p1;
            this.damping = damping;
            this.Velocity = v0;
            this.OptimizedVelocity = optv2;
            this.diffv = diffv;
            this.opta32 = opta32;
            this.opta31 = opta31;
            return oscillatorFunctionDMP_C;
        }

        /// <summary>
        /// A public static string with an Element attribute. No shown code reads it.
        /// </summary>
        [Element(TracingId = 10524u, DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "FAeo0NIAk5QO41vZoN4XxT", Name = "__slot_FAeo0NIAk5QO41vZoN4XxT")]
        public static string __slot_FAeo0NIAk5QO41vZoN4XxT = "third case";
    }
}
