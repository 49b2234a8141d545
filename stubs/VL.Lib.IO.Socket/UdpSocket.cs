// Stand-in for the runtime's UDP socket nodes: UdpSocket binds a socket to a local end point while Open is set and
// provides it; DatagramReceiver receives on the provided socket in the background and pushes each datagram into one
// stable observable; DatagramSender sends each datagram of an observable through the provided socket.
using System;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Subjects;
using System.Threading;
using VL.Core;
using VL.Lib.Basics.Resources;
using VL.Lib.Collections;
using NetSocket = System.Net.Sockets.Socket;

namespace VL.Lib.IO.Socket
{
    public sealed class UdpSocket : IDisposable
    {
        NetSocket socket;
        IResourceProvider<NetSocket> provider;
        IPEndPoint endPoint;
        bool portSharing;

        public bool IsOpen => socket != null;

        public IResourceProvider<NetSocket> Update(IPEndPoint localEndPoint, bool allowPortSharing, bool open)
        {
            if (socket != null && (!open || !Equals(localEndPoint, endPoint) || allowPortSharing != portSharing))
                Close();
            if (open && socket is null && localEndPoint != null)
            {
                var s = new NetSocket(localEndPoint.AddressFamily, SocketType.Dgram, ProtocolType.Udp);
                try
                {
                    if (allowPortSharing)
                        s.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    s.Bind(localEndPoint);
                    socket = s;
                    endPoint = localEndPoint;
                    portSharing = allowPortSharing;
                    provider = ResourceProvider.Return(s);
                }
                catch (SocketException)
                {
                    s.Dispose();
                }
            }
            return provider;
        }

        void Close()
        {
            socket.Dispose();
            socket = null;
            provider = null;
        }

        public void Dispose()
        {
            if (socket != null)
                Close();
        }
    }

    public sealed class DatagramReceiver : IDisposable
    {
        readonly Subject<Datagram> datagrams = new Subject<Datagram>();
        IResourceProvider<NetSocket> provider;
        IResourceHandle<NetSocket> handle;
        Thread thread;
        volatile int generation;

        public DatagramReceiver(NodeContext nodeContext) { }

        public IObservable<Datagram> Datagrams => datagrams;

        public void Update(IResourceProvider<NetSocket> input)
        {
            if (ReferenceEquals(input, provider))
                return;
            Stop();
            provider = input;
            handle = input?.GetHandle();
            var socket = handle?.Resource;
            if (socket is null)
                return;
            var generation = ++this.generation;
            thread = new Thread(() =>
            {
                var buffer = new byte[65536];
                while (true)
                {
                    EndPoint remote = new IPEndPoint(socket.AddressFamily == AddressFamily.InterNetworkV6 ? IPAddress.IPv6Any : IPAddress.Any, 0);
                    int n;
                    try { n = socket.ReceiveFrom(buffer, ref remote); }
                    catch (SocketException e) when (e.SocketErrorCode == SocketError.ConnectionReset || e.SocketErrorCode == SocketError.MessageSize) { continue; }
                    catch (Exception) { return; }
                    if (generation != this.generation)
                        return;
                    datagrams.OnNext(new Datagram((IPEndPoint)remote, buffer.AsSpan(0, n).ToArray().ToSpread()));
                }
            }) { IsBackground = true, Name = "DatagramReceiver" };
            thread.Start();
        }

        void Stop()
        {
            generation++;
            handle?.Dispose();
            handle = null;
            thread = null;
        }

        public void Dispose() => Stop();
    }

    public sealed class DatagramSender : IDisposable
    {
        IResourceProvider<NetSocket> provider;
        IObservable<Datagram> source;
        IResourceHandle<NetSocket> handle;
        IDisposable subscription;

        public DatagramSender(NodeContext nodeContext) { }

        public void Update(IResourceProvider<NetSocket> input, IObservable<Datagram> datagrams)
        {
            if (ReferenceEquals(input, provider) && ReferenceEquals(datagrams, source))
                return;
            Dispose();
            provider = input;
            source = datagrams;
            handle = input?.GetHandle();
            var socket = handle?.Resource;
            if (socket is null || datagrams is null)
                return;
            subscription = datagrams.Subscribe(d =>
            {
                if (d?.RemoteEndPoint is null)
                    return;
                try { socket.SendTo(d.Payload.AsSpan(), SocketFlags.None, d.RemoteEndPoint); }
                catch (SocketException) { }
                catch (ObjectDisposedException) { }
            });
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
            handle?.Dispose();
            handle = null;
        }
    }
}
