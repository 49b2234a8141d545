// Stand-in for the runtime's ADSR envelope stage: the five stages in the order the ADSR nodes step through them.
namespace VL.Lib.Animation
{
    public enum ADSRStage
    {
        Off,
        Attack,
        Decay,
        Sustain,
        Release
    }
}
