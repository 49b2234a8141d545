using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;

namespace _VL_Animation_.Animation.Functions
{
    /// <summary>
    /// A motion from p0 toward p1 that started at a given clock time; Sample reads it at an absolute
    /// clock time.
    /// </summary>
    [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "Met5R5SCeFHolJTWOx8NLq")]
    [Name("IOscillatorFunction")]
    [Smell(SymbolSmell.Internal)]
    public interface IOscillatorFunction_I<T> : IVLObject
    {
        [return: Pin(IsState = true)]
        IOscillatorFunction_I<T> Construct([Pin(Name = "Start Time")] double Start_Time_In, T p0_In, T p1_In, float damping_In, float squaredDampingMinusEnergy_In, T v0_In, float energy_In);

        [return: Pin(IsState = true)]
        IOscillatorFunction_I<T> Sample([Pin(Name = "Time")] double Time_In, out T p_Out, out T v_Out, out T a_Out);
    }
}
