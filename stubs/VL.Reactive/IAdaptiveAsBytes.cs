// Stand-in for the runtime's adaptive "as bytes" interface: how a received value (bytes or text) turns into the
// bytes it stands for, text in the given encoding.
using System;
using VL.Lib.Text;

namespace VL.Reactive
{
    public interface IAdaptiveAsBytes<T>
    {
        static abstract void AsBytes(T input, Encodings encoding, out ReadOnlyMemory<byte> output);
    }
}
