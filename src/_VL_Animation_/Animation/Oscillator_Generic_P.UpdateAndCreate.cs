/*
 * Drives an oscillator toward a goal position over clock time. Create sets up the clock, an
 * initial oscillator function, the change detectors and the cache, and Update calls the detectors
 * with no null check, so Create must run first. Each Update samples the current function at the
 * clock's seconds and rebuilds the function from the current position and velocity when a trigger
 * fires. It then hands the new state to __WITH__.
 */
using _CoreLibBasics_.Control;
using _CoreLibBasics_.Math;
using _CoreLibBasics_.Primitive;
using _VL_Animation_.Animation.Functions;
using System;
using System.Runtime.CompilerServices;
using VL.AppServices.CompilerServices;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.Animation;
using VL.Model;

namespace _VL_Animation_.Animation
{
    public sealed partial class Oscillator_Generic_P<T>
    {
        /// <summary>
        /// On open, and whenever Goto Position, Filter Time, Cycles or Cyclic change (or Jump or Force
        /// New Func is set), a new function starts from the current position and velocity toward
        /// Goto Position. Damping is 2π / Filter Time; Cycles adds an oscillation of Cycles turns per
        /// Filter Time. The function is sampled at the clock time.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "SOJbjQzoww8Kd5gA7lKX7n")]
        [ShowCategory(true)]
        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Oscillator_Generic_P<T> Update<AdM>([Pin(Name = "Goto Position")] T Goto_Position_In, [SerializedDefaultValue("1", false), Pin(Name = "Filter Time")] float Filter_Time_In, [Pin(Name = "Cycles")] float Cycles_In, [Pin(Name = "Cyclic")] bool Cyclic_In, [Pin(Name = "Jump")] bool Jump_In, bool Force_New_Func_In, [Pin(Name = "Position")] out T Position_Out, [Pin(Name = "Velocity")] out T Velocity_Out, [Pin(Name = "Acceleration")] out T Acceleration_Out, out IOscillatorFunction_I<T> Function_Out, [Pin(Name = "Has Changed")] out bool Has_Changed_Out)
            where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveCreateOscillator<T>, IAdaptiveOperatorMinus<T>, IAdaptiveOperatorPlus<T>, IAdaptiveRound_Float<T>, IAdaptiveIsNaN<T>, IAdaptiveZero_Component<T>, IAdaptiveAvoidNaN<T>
        {
            // These seconds are the absolute time both for sampling and for starting a new
            // function.
            _CoreLibBasics_.Animation.IClock._Operations_.Seconds(__slot_G2XoQVxAXavQYoPYuXeytN, out var now);
            var onOpen = __p_CAhlqRlMINvP8u7J2uIFMm.Update(false, out var opened);
            // Each detector returns its own next state along with a changed flag; the states go
            // back into __WITH__ at the end.
            var filterTimeChanged = __p_UlZR7aoqe8SMivCFXYDitC.Update(Filter_Time_In, out var newFilterTime, out _);
            var gotoChanged = __p_E0Fl4lYLmCnM8RFfD8fcc3.Update(Goto_Position_In, out var newGoto, out _);
            var cache = __cache_ULRgBeCECoXON89KhfawgQ ?? new CacheManager<ValueTuple<float, bool>, ValueTuple<IOscillatorFunction_I<T>>>(default);
            // Cycles and Cyclic together are the cache key, so a change in either triggers a new
            // function.
            var shape = (Cycles_In, Cyclic_In);
            var function = F;
            T position, velocity, acceleration;
            if (function is null)
            {
                AdM.CreateDefault(out position);
                velocity = position;
                acceleration = position;
            }
            else
                function.Sample(now, out position, out velocity, out acceleration);
            // A Filter Time of 0 leaves a function that gives NaN: Goto Position at rest stands in
            // for its state, and a new function starts from there.
            AdM.IsNaN(position, out var isNaN);
            AdM.Zero_Component(out var zero);
            AdM.AvoidNaN(position, Goto_Position_In, out position);
            AdM.AvoidNaN(velocity, zero, out velocity);
            // Any one trigger starts a new function; the same flag goes out as Has Changed.
            bool hasChanged = opened || newFilterTime || newGoto || cache.InputsChanged(shape) || Jump_In || Force_New_Func_In || isNaN;
            if (hasChanged)
            {
                var target = Goto_Position_In;
                if (Cyclic_In)
                {
                    // The shortest way around the unit cycle.
                    AdM.OperatorMinus(Goto_Position_In, position, out var difference);
                    AdM.Round_Float(difference, out var turns);
                    AdM.OperatorMinus(difference, turns, out var shortest);
                    AdM.OperatorPlus(position, shortest, out target);
                }
                if (Jump_In)
                {
                    // Jump puts the start at the target with no velocity, so the new function
                    // begins at rest where it ends.
                    position = target;
                    AdM.CreateDefault(out velocity);
                }
                // Filter Time 0.5 gives damping 2π/0.5 ≈ 12.57; with Cycles 2, omega ≈ 25.13.
                float damping = 2f * MathF.PI / Filter_Time_In;
                float omega = 2f * MathF.PI * Cycles_In / Filter_Time_In;
                AdM.CreateOscillator(out function);
                // Energy is damping² + ω², so damping² − energy is −ω². For OscillatorFunction_C,
                // any Cycles other than 0 picks the under-damped function and Cycles 0 the
                // critically damped one.
                function = function.Construct(now, position, target, damping, -(omega * omega), velocity, damping * damping + omega * omega);
                function.Sample(now, out position, out velocity, out acceleration);
                // The current shape and the new function go into the cache, whose updated state is
                // kept.
                cache = cache.Update(shape, __GetContext__().IsImmutable, false, null, ValueTuple.Create(function));
            }
            AdM.AvoidNaN(position, Goto_Position_In, out Position_Out);
            AdM.AvoidNaN(velocity, zero, out Velocity_Out);
            AdM.AvoidNaN(acceleration, zero, out Acceleration_Out);
            Function_Out = function;
            Has_Changed_Out = hasChanged;
            // Clock, function, detector states and cache go to __WITH__, whose result is the state
            // output.
            return __WITH__(__slot_G2XoQVxAXavQYoPYuXeytN, function, onOpen, filterTimeChanged, gotoChanged, cache);
        }

        [Smell(SymbolSmell.Hidden | SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public Oscillator_Generic_P<T> __Create__<AdM>([Pin(Visibility = PinVisibility.Hidden, Name = "Node Context")] NodeContext Node_Context, IClock Clock_In) where AdM : struct, IAdaptiveCreateDefault<T>, IAdaptiveCreateOscillator<T>
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            __slot_G2XoQVxAXavQYoPYuXeytN = Clock_In;
            // F gets an oscillator from the adaptive factory right away, before any Construct.
            AdM.CreateOscillator(out F);
            __p_CAhlqRlMINvP8u7J2uIFMm = OnOpen_P.Create(Node_Context.CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "CAzofWlRDZvU7r8V5mQRHl"));
            // Filter Time is watched with the float adaptive operations, Goto Position with the
            // value type's own AdM.
            __p_UlZR7aoqe8SMivCFXYDitC = Changed_P<float>.Create<__AdaptiveImplementations__U2O4IiXgnrTMwv9Zd92a14>(Node_Context.CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "UlCQ0dcsg8HMedZKKMHhxH"), true);
            __p_E0Fl4lYLmCnM8RFfD8fcc3 = Changed_P<T>.Create<AdM>(Node_Context.CreateSubContext("U2O4IiXgnrTMwv9Zd92a14", "E0Un2jPBsHyH7OTqE4lpa8"), true);
            __cache_ULRgBeCECoXON89KhfawgQ = new CacheManager<ValueTuple<float, bool>, ValueTuple<IOscillatorFunction_I<T>>>(default);
            return this;
        }
    }
}
