/*
 * Builds the datagram sender node's state object from the node context.
 */
using VL.Core;

namespace _VL_CoreLib_IO_.IO.Socket.Sender_Datagram
{
    public static class _Operations_
    {
        /// <summary>
        /// A fresh sender is built on every call, given the caller's node context.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "2rcb2Xx5Ebr3csmzbS1cMA")]
        public static void Create_H(NodeContext Node_Context, out global::VL.Lib.IO.Socket.DatagramSender Output)
            => Output = new global::VL.Lib.IO.Socket.DatagramSender(Node_Context);
    }
}
