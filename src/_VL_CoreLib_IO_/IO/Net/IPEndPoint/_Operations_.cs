using System;
using System.Linq;
using System.Reactive.Linq;

namespace _VL_CoreLib_IO_.IO.Net.IPEndPoint
{
    public static class _Operations_
    {
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "4hzQLFZKx0NDtTUVHDSnmp")]
        public static void Join_IPAddress_Int32(global::System.Net.IPAddress Address, int Port, out global::System.Net.IPEndPoint Output)
            => Output = new global::System.Net.IPEndPoint(Address, Port);

        /// <summary>
        /// Looks the host name or address up in the background and emits an end point with the port for each
        /// address found.
        /// </summary>
        [global::VL.AppServices.CompilerServices.Element(DocumentId = "PcdEIeqrXeZQCL5lc35ctR", PersistentId = "CCwMjlnt3agsrGABBAbApo")]
        public static void GetIPEndPointAsync(string Host_Name_Or_Address, int Port, out IObservable<global::System.Net.IPEndPoint> Output)
            => Output = Observable.FromAsync(() => global::System.Net.Dns.GetHostAddressesAsync(Host_Name_Or_Address ?? string.Empty))
                .SelectMany(addresses => addresses.Select(a => new global::System.Net.IPEndPoint(a, Port)));
    }
}
