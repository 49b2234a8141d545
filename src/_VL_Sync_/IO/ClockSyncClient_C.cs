/*
 * Keeps a clock aligned with a server over UDP. Each Update rebinds the socket to the local
 * endpoint and takes the latest reply stored by the receive callback. That callback runs apart
 * from Update and writes under Link.Gate, and Update reads and clears the reply under the same
 * lock. From the reply Update derives the round trip and the offset, sends a new one-byte ping
 * when none is outstanding or the last is over a second old, and sets Time to the current time
 * plus the offset. Update reads __link without a null check, so __Create__ must have run first.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.CompilerServices;
using VL.Core;
using VL.Core.Import;
using VL.Core.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.Lib.Animation;
using VL.Lib.IO.Socket;
using VL.Model;

namespace _VL_Sync_.IO
{
    /// <summary>
    /// The client side of the clock sync: pings the server from its own socket, one ping at a time (sent again
    /// after a second without answer), and from each answer (the server's time in seconds, then the client offset
    /// the server hands out) takes the round trip time and the offset of the server's clock to its own. As a frame
    /// clock its time is the current time plus that offset (and the client offset), taken once a frame.
    /// </summary>
    [Serializable]
    [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "wAo4RLhB65k7BVUoIOayPo")]
    [Name("ClockSyncClient")]
    [Smell(SymbolSmell.Internal)]
    public sealed class ClockSyncClient_C : PatchedObject<ClockSyncClient_C>, IFrameClock, IDisposable
    {
        /// <summary>
        /// Set while CreateDefault builds an instance, so a nested CreateDefault on the same thread
        /// reports recursion instead of looping. ThreadStatic keeps threads from seeing each
        /// other's guard.
        /// </summary>
        [ThreadStatic]
        private static ClockSyncClient_C __instanceBeingConstructed__;

        /// <summary>
        /// All socket and ping state of one node. The copy constructor shares it, so every copy of
        /// a client works on the same Link.
        /// </summary>
        sealed class Link : IDisposable
        {
            public readonly UdpSocket Socket = new UdpSocket();
            public DatagramReceiver Receiver;
            public IDisposable Subscription;
            public readonly object Gate = new object();
            /// <summary>
            /// Only the newest datagram is kept, so a later arrival before Update runs overwrites
            /// an earlier one. Time is the local clock in seconds at arrival.
            /// </summary>
            public (Datagram Datagram, double Time)? Reply;
            /// <summary>
            /// Local seconds when the last ping went out. Waiting stays true until a reply of at
            /// least 8 bytes is taken.
            /// </summary>
            public double PingTime;
            public bool Waiting;
            public void Dispose()
            {
                // The subscription goes first so the callback stops writing Reply before the
                // receiver and socket are disposed.
                Subscription?.Dispose();
                Receiver?.Dispose();
                Socket.Dispose();
            }
        }

        [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "uZh27Hn4I8bFnNGMz3c0o2", IsManaged = true)]
        private Link __link;

        /// <summary>
        /// Time is set once per Update, and TimeDifference is its change since the previous Update.
        /// </summary>
        public Time Time { get; private set; }
        public double TimeDifference { get; private set; }
        /// <summary>
        /// Both in seconds. They keep the values from the last usable reply and are reported again
        /// on calls that bring none.
        /// </summary>
        double roundTripTime, offset;

        [CreateNew]
        [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "6RwpNdcY5yTrT2MRYMEjhw")]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static ClockSyncClient_C Create([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            Node_Context = Node_Context.WithDefinitionId("IIXMQwmVKipN4ReHHIGZLy", "wAo4RLhB65k7BVUoIOayPo");
            var instance = new ClockSyncClient_C(Node_Context, NewIdentity());
            return instance.__Create__(Node_Context);
        }

        [CreateDefault]
        [Element]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public static ClockSyncClient_C CreateDefault()
        {
            // Reports recursion when called again while this thread is still inside the
            // construction below.
            if (__instanceBeingConstructed__ != null)
                return CompilationHelper.ReportRecursive(__instanceBeingConstructed__);
            try
            {
                return (__instanceBeingConstructed__ = new ClockSyncClient_C(NodeContext.CurrentRoot.WithDefinitionId("IIXMQwmVKipN4ReHHIGZLy", "wAo4RLhB65k7BVUoIOayPo"), NewIdentity())).__CreateDefault__();
            }
            finally
            {
                // Cleared in finally so a throwing construction does not leave the guard set.
                __instanceBeingConstructed__ = null;
            }
        }

        [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "iyHsdwWS7WQHaqCbeWo3iC")]
        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public ClockSyncClient_C Update([Pin(Name = "Local Address")] string Local_Address_In, [Pin(Name = "Local Port")] int Local_Port_In, [Pin(Name = "Server Address")] string Server_Address_In, [Pin(Name = "Server Port")] int Server_Port_In, [Pin(Name = "Enabled")] bool Enabled_In, [Pin(Name = "Socket is Open")] out bool Socket_is_Open_Out, [Pin(Name = "On Data")] out bool On_Data_Out, [Pin(Name = "Round Trip Time")] out double Round_Trip_Time_Out, [Pin(Name = "Offset")] out double Offset_Out)
        {
            var link = __link;
            // Null or malformed addresses make TryParse return false instead of throwing. A bad
            // local address passes a null endpoint and disables the socket, while a bad server
            // address only stops pings.
            var localValid = IPAddress.TryParse(Local_Address_In ?? string.Empty, out var localAddress);
            var serverValid = IPAddress.TryParse(Server_Address_In ?? string.Empty, out var serverAddress);
            var provider = link.Socket.Update(localValid ? new IPEndPoint(localAddress, Local_Port_In) : null, false, Enabled_In && localValid);
            link.Receiver.Update(provider);
            On_Data_Out = false;
            (Datagram Datagram, double Time)? reply;
            // Reading and clearing under the same lock the callback uses means each reply is
            // consumed once.
            lock (link.Gate)
            {
                reply = link.Reply;
                link.Reply = null;
            }
            // A reply that arrives while no ping is outstanding is dropped.
            if (reply is { } r && link.Waiting)
            {
                var payload = r.Datagram.Payload.AsImmutableArray().AsSpan();
                // Shorter payloads are ignored and Waiting stays set, so another ping goes out
                // only after the one-second timeout.
                if (payload.Length >= 8)
                {
                    // The first 8 bytes are the server time as a double, and bytes 8 to 11 are the
                    // client offset as a float, or 0 when absent. Both are read in this machine's
                    // byte order.
                    var serverTime = BitConverter.ToDouble(payload);
                    var clientOffset = payload.Length >= 12 ? BitConverter.ToSingle(payload.Slice(8)) : 0f;
                    roundTripTime = r.Time - link.PingTime;
                    // The server's time is taken as current half a round trip after it was sent.
                    // Example: a ping at 10.0 and a reply at 10.2 carrying 50.0 and 0.5 give a
                    // round trip of 0.2 and an offset of 50 + 0.1 - 10.2 + 0.5 = 40.4, so Time at
                    // 10.2 reads 50.6.
                    offset = serverTime + roundTripTime / 2 - r.Time + clientOffset;
                    link.Waiting = false;
                    On_Data_Out = true;
                }
            }
            // Read once here for both the timeout test and Time. PingTime is read again at the
            // moment of sending.
            var now = Clocks.CurrentTime.Seconds;
            // Pings when nothing is outstanding, or when more than one second has passed without a
            // usable reply.
            if (provider != null && serverValid && (!link.Waiting || now - link.PingTime > 1.0))
            {
                // using var releases the socket handle at the end of this block, whether the send
                // succeeds or not.
                using var handle = provider.GetHandle();
                try
                {
                    // PingTime is set before sending, so after a failed resend the next attempt
                    // again waits a second.
                    link.PingTime = Clocks.CurrentTime.Seconds;
                    handle.Resource.SendTo(new byte[] { 1 }, new IPEndPoint(serverAddress, Server_Port_In));
                    // Set only after SendTo succeeds. If the very first send throws, Waiting stays
                    // false and the next Update tries again.
                    link.Waiting = true;
                }
                catch (System.Net.Sockets.SocketException) { }
            }
            // The offset is 0 until a first reply arrives, so Time is plain local time until then.
            var time = now + offset;
            TimeDifference = time - Time.Seconds;
            Time = time;
            Socket_is_Open_Out = link.Socket.IsOpen;
            Round_Trip_Time_Out = roundTripTime;
            Offset_Out = offset;
            return this;
        }

        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public ClockSyncClient_C __Create__([Pin(Name = "Node Context", Visibility = PinVisibility.Hidden)] NodeContext Node_Context)
        {
            RuntimeHelpers.EnsureSufficientExecutionStack();
            // The receiver gets its own sub-context. The callback stamps the arrival time as it
            // runs, before taking the lock.
            var link = new Link { Receiver = new DatagramReceiver(Node_Context.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "rISmfSxBTeU5HxaaNCmu0k")) };
            link.Subscription = link.Receiver.Datagrams.Subscribe(d =>
            {
                var time = Clocks.CurrentTime.Seconds;
                lock (link.Gate)
                    link.Reply = (d, time);
            });
            __link = link;
            return this;
        }

        [Smell(SymbolSmell.Internal)]
        [return: Pin(IsState = true)]
        public ClockSyncClient_C __CreateDefault__()
        {
            return __Create__(NodeContext.Default);
        }

        public void Dispose()
        {
            // Releases the Link. Because copies share it, disposing any copy closes the socket for
            // all of them.
            CompilationHelper.ShieldedDisposeForManagedFields(__link);
        }

        void IDisposable.Dispose()
        {
            // Makes the app host current when none is, then runs the public Dispose.
            using (var h = __GetAppHost__().MakeCurrentIfNone()) Dispose();
        }

        public ClockSyncClient_C()
        {
        }

        public ClockSyncClient_C(NodeContext context, uint identity) : base(context, identity)
        {
        }

        public ClockSyncClient_C(ClockSyncClient_C other) : base(other)
        {
            // The Link is shared rather than duplicated, while the clock values are copied.
            __link = other.__link;
            Time = other.Time;
            TimeDifference = other.TimeDifference;
            roundTripTime = other.roundTripTime;
            offset = other.offset;
        }
    }
}
