/*
 * Builds the UDP socket node's state object.
 */
using VL.Core;

namespace _VL_CoreLib_IO_.IO.Socket.UdpSocket
{
    public static class _Operations_
    {
        /// <summary>
        /// A new UdpSocket is made with its parameterless constructor on every call.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "CglCBe8u9q4HrhDviOTe7F")]
        public static void Create_H(NodeContext Node_Context, out global::VL.Lib.IO.Socket.UdpSocket Output)
            => Output = new global::VL.Lib.IO.Socket.UdpSocket();
    }
}
