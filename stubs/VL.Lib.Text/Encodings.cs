// Stand-in for the runtime's text encoding value: which System.Text.Encoding text is read and written with
// (null or a default value stands for UTF-8 without byte order mark).
using System.Text;

namespace VL.Lib.Text
{
    public sealed class Encodings
    {
        public static readonly Encodings Default = new Encodings(null);

        public Encodings(Encoding encoding) { Encoding = encoding ?? new UTF8Encoding(false); }

        public Encoding Encoding { get; }

        public static Encoding Get(Encodings encodings) => encodings?.Encoding ?? Default.Encoding;
    }
}
