/*
 * Wraps a damping-case function together with the clock time it started at, turning absolute clock
 * time into time since start. Construct picks the under-damped function when damping² − energy is
 * negative and the critically damped one otherwise, then constructs it; Sample reads it at Time −
 * StartTime. __With__ and __ReadProperty__ expose StartTime and Function by name.
 */
using _CoreLibBasics_.Math;
using _CoreLibBasics_.Primitive;
using _CoreLibBasics_.System.Conversion;
using _VL_Animation_.Animation.Functions.OscillatorFunction;
using System;
using System.Collections.Generic;
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Model;

namespace _VL_Animation_.Animation.Functions
{
    /// <summary>
    /// Holds the clock time at which the motion started and the function of the damping case:
    /// critically damped (damping² = energy) or under-damped (damping² &lt; energy).
    /// </summary>
    [Serializable]
    [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "XzXNEqDumVqsQv5s8PA7cF")]
    [Name("OscillatorFunction")]
    [Smell(SymbolSmell.Internal)]
    internal sealed class OscillatorFunction_C<T, AdM> : PatchedObject<OscillatorFunction_C<T, AdM>>, IOscillatorFunction_I<T>
        where AdM : struct, IAdaptiveOperatorMultiply_Scale<float>, IAdaptiveOperatorMinus<T>, IAdaptiveCreateDefault<T>, IAdaptiveOperatorMinus_Negate<T>, IAdaptiveToFloat32<float>, IAdaptiveToFloat64<float>, IAdaptiveOperatorMultiply_Scale<T>, IAdaptiveOperatorPlus<T>, IAdaptiveSin<float>, IAdaptiveCos<float>
    {
        /// <summary>
        /// Absolute clock time of the last Construct; Sample subtracts it so the inner function
        /// sees t = 0 at the start.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "FcJKbNpblExq1QqpDTo4Ef")]
        public double StartTime;

        /// <summary>
        /// Null until Construct runs, which Sample checks for.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "PyQEreliwfmw4VTCfmv0Ep")]
        public IInternalOscillatorFunction_I<float, T> Function;

        [CreateNew]
        [return: Pin(IsState = true)]
        public static OscillatorFunction_C<T, AdM> Create([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("U2O4IiXgnrTMwv9Zd92a14", "XzXNEqDumVqsQv5s8PA7cF");
            return new OscillatorFunction_C<T, AdM>(Node_Context, PatchedObject.NewIdentity());
        }

        public IOscillatorFunction_I<T> Construct(double Start_Time_In, T p0_In, T p1_In, float damping_In, float squaredDampingMinusEnergy_In, T v0_In, float energy_In)
        {
            // The inner function gets a sub-context keyed by the Function field's persistent id.
            var subContext = __GetContext__().CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "PyQEreliwfmw4VTCfmv0Ep");
            // The type's default value fills every coefficient handed to the critically damped
            // creator; Construct is called on it below with the real inputs.
            AdM.CreateDefault(out var zero);
            IInternalOscillatorFunction_I<float, T> function;
            // Strictly negative means damping² < energy: damping 2 and energy 13 give −9,
            // under-damped; damping 2 and energy 4 give 0, critically damped.
            if (squaredDampingMinusEnergy_In < 0f)
                function = OscillatorFunctionUDP_C<T, AdM>.Create(subContext);
            else
                function = OscillatorFunctionDMP_C<float, T>.Create<AdM>(subContext, zero, zero, zero, zero, 0f, zero, zero, zero);
            StartTime = Start_Time_In;
            // The value Construct returns replaces any previous function.
            Function = function.Construct(p0_In, p1_In, damping_In, squaredDampingMinusEnergy_In, v0_In, energy_In);
            return this;
        }

        public IOscillatorFunction_I<T> Sample(double Time_In, out T p_Out, out T v_Out, out T a_Out)
        {
            if (Function is null)
            {
                // Not constructed yet: it rests at the default value.
                AdM.CreateDefault(out p_Out);
                v_Out = p_Out;
                a_Out = p_Out;
                return this;
            }
            // Time since start, narrowed to float: Time 12.5 with StartTime 10 gives t = 2.5.
            Function.Sample((float)(Time_In - StartTime), out p_Out, out v_Out, out a_Out);
            return this;
        }

        public OscillatorFunction_C()
        {
        }

        public OscillatorFunction_C(NodeContext context, uint identity) : base(context, identity)
        {
        }

        /// <summary>
        /// The copy refers to the same Function object as the original, since the field holds an
        /// interface reference.
        /// </summary>
        public OscillatorFunction_C(OscillatorFunction_C<T, AdM> other) : base(other)
        {
            StartTime = other.StartTime;
            Function = other.Function;
        }

        /// <summary>
        /// Builds a copy, then sets each field from GetValueOrExisting, keyed by the field's name
        /// with the current value passed by ref.
        /// </summary>
        protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
        {
            var instance = new OscillatorFunction_C<T, AdM>(this);
            instance.StartTime = VL.AppServices.CompilationHelper.GetValueOrExisting(values, "StartTime", ref StartTime);
            instance.Function = VL.AppServices.CompilationHelper.GetValueOrExisting(values, "Function", ref Function);
            return instance;
        }

        protected override object __ReadProperty__(string key)
        {
            if (key == "StartTime")
                return StartTime;
            if (key == "Function")
                return Function;
            // Any key other than the two field names gives null.
            return null;
        }
    }
}
