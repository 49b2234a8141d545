// Stand-in for the runtime's UDP datagram value: a payload and the remote end point it comes from or goes to.
using System.Net;
using VL.Lib.Collections;

namespace VL.Lib.IO.Socket
{
    public sealed class Datagram
    {
        public Datagram(IPEndPoint remoteEndPoint, Spread<byte> payload)
        {
            RemoteEndPoint = remoteEndPoint;
            Payload = payload ?? Spread<byte>.Empty;
        }

        public IPEndPoint RemoteEndPoint { get; }

        public Spread<byte> Payload { get; }
    }
}
