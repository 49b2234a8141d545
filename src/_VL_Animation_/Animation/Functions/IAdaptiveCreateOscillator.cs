/*
 * Adaptive interface by which a value type supplies a factory for its oscillator function.
 */
using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;

namespace _VL_Animation_.Animation.Functions
{
    [AdaptiveInterface]
    public interface IAdaptiveCreateOscillator<T>
    {
        /// <summary>
        /// Static abstract: it is called on the type parameter, as AdM.CreateOscillator, with no
        /// instance.
        /// </summary>
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "ELb2NGx8ACQZj4Y0xQFq9w")]
        [Name("CreateOscillator")]
        [Smell(SymbolSmell.Internal)]
        static abstract void CreateOscillator([Pin(Name = "Output")] out IOscillatorFunction_I<T> Output_Out);
    }
}
