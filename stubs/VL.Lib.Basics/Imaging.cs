// Stand-in for the runtime's IImage: an image whose pixel data can be read as bytes.
using System;

namespace VL.Lib.Basics.Imaging
{
    public partial interface IImage
    {
        /// <summary>The pixel data; valid until disposed.</summary>
        IImageData GetData();
    }

    public partial interface IImageData : IDisposable
    {
        ReadOnlyMemory<byte> Bytes { get; }
    }
}
