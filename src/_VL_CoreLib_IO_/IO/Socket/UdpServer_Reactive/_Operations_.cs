/*
 * Checks whether an address is multicast, for the reactive UDP server node.
 */
using System.Net;
using System.Net.Sockets;

namespace _VL_CoreLib_IO_.IO.Socket.UdpServer_Reactive
{
    public static class _Operations_
    {
        /// <summary>
        /// True for an IPv4 multicast address (224.0.0.0/4) or an IPv6 multicast address (ff00::/8).
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "85tst2KjOd8BM3442P7fDS")]
        public static void IsValidMulticastIP(IPAddress Input, out bool Result)
        {
            if (Input is null)
                Result = false;
            else if (Input.AddressFamily == AddressFamily.InterNetwork)
                Result = (Input.GetAddressBytes()[0] & 0xF0) == 0xE0;
            else
                Result = Input.IsIPv6Multicast;
        }
    }
}
