using System.Net;
using VL.Core;
using VL.Lib.Collections;

namespace _VL_CoreLib_IO_.IO.Socket.Datagram
{
    /// <summary>
    /// Datagram: builds a datagram from a remote end point and a payload, and takes one apart (the default datagram has no end point and no payload).
    /// </summary>
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "VBotGMPkMqp7GvuPq0lWsT")]
        public static void Create(NodeContext Node_Context, IPEndPoint Remote_End_Point, Spread<byte> Payload, out global::VL.Lib.IO.Socket.Datagram Output)
            => Output = new global::VL.Lib.IO.Socket.Datagram(Remote_End_Point, Payload);

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "QRLEKsYdjHPh85DSnZrALA")]
        public static void Split(global::VL.Lib.IO.Socket.Datagram Input, out IPEndPoint Remote_End_Point, out Spread<byte> Payload)
        {
            Remote_End_Point = Input?.RemoteEndPoint;
            Payload = Input?.Payload ?? Spread<byte>.Empty;
        }

        [global::VL.AppServices.CompilerServices.Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "tILcFeMuxoxI20hsT9QVRz")]
        public static void RemoteEndPoint(global::VL.Lib.IO.Socket.Datagram Input, out IPEndPoint Remote_End_Point)
            => Remote_End_Point = Input?.RemoteEndPoint;
    }
}
