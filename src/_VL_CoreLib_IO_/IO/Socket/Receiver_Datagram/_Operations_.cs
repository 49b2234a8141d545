/*
 * Builds the datagram receiver node's state object from the node context.
 */
using VL.Core;

namespace _VL_CoreLib_IO_.IO.Socket.Receiver_Datagram
{
    public static class _Operations_
    {
        /// <summary>
        /// A fresh receiver is built on every call, given the caller's node context.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "bHLT5b93JVBJKQvD23t11a")]
        public static void Create_H(NodeContext Node_Context, out global::VL.Lib.IO.Socket.DatagramReceiver Output)
            => Output = new global::VL.Lib.IO.Socket.DatagramReceiver(Node_Context);
    }
}
