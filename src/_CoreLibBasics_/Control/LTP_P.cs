/*
 * Resets an LTP_P to its default state in place. LastValue takes the default that AdM creates for
 * T, and each of the three Changed_P fields gets its own default instance. The same object is
 * returned, not a new one.
 */
using VL.Core.Import;
using VL.Model;
using _CoreLibBasics_.Primitive;

namespace _CoreLibBasics_.Control
{
    public sealed partial class LTP_P<T>
    {
        [Smell(global::VL.Core.SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public LTP_P<T> __CreateDefault__<AdM>()
            where AdM : struct, IAdaptiveCreateDefault<T>
        {
            var __return__ = this;
            AdM.CreateDefault(out var lastValue);
            __return__.LastValue = lastValue;
            __return__.__p_PIgEc1TNNKLAFEyBobgUCc = Changed_P<T>.CreateDefault<AdM>();
            __return__.__p_EnrbH5qLb28RReooT0fKpd = Changed_P<T>.CreateDefault<AdM>();
            __return__.__p_QsiidOhcNSMOJWRmS12131 = Changed_P<T>.CreateDefault<AdM>();
            return __return__;
        }
    }
}
