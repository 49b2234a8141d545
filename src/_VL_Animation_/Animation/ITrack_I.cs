using VL.AppServices.CompilerServices;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.Collections;

namespace _VL_Animation_.Animation
{
    /// <summary>
    /// A value tracked over the last frames; GetVelocities gives the velocity of each component.
    /// </summary>
    [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "NQ2vG7hRk1pWcT3xLm9sBd")]
    [Name("ITrack")]
    [Smell((SymbolSmell)16)]
    public interface ITrack_I : IVLObject
    {
        [Element(DocumentId = "U2O4IiXgnrTMwv9Zd92a14", PersistentId = "EYBgKXCGVN7Py26OSMivXv")]
        [Name("GetVelocities")]
        [return: Pin(Name = "State Output", IsState = true)]
        ITrack_I GetVelocities([Pin(Name = "Output")] out Spread<float> Output_Out);
    }
}
