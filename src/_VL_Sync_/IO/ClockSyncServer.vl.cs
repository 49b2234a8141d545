/*
 * Runs a UDP time server: each Update call parses a local address and port, opens or keeps a
 * port-shared UDP socket on that endpoint, and answers every received datagram with a datagram
 * carrying the current clock time in seconds, sent back to the sender's endpoint. The parsed
 * endpoint is cached, so parsing reruns only when address or port change. Incoming datagrams flow
 * from the socket through the receiver into a ForEach mapper, then into the sender and a
 * HoldLatest node that reports whether a response was recent. Create must run first so the node
 * fields exist. Update then either mutates this instance or, in an immutable context, returns a
 * changed copy.
 */
namespace _VL_Sync_.IO;

using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.CompilerServices;
using VL.AppServices;
using VL.AppServices.CompilerServices;
using VL.AppServices.CompilerServices.Intrinsics;
using VL.Core;
using VL.Core.CompilerServices;
using VL.Core.Import;
using VL.Lib.IO.Socket;
using VL.Lib.Reactive;
using VL.Model;

#pragma warning disable CS0169, CS0612, CS1573, CS1591, CS1712, IDE0003, IDE1006

/// <summary>
/// Holds the socket, receiver, mapper, sender, cache and hold node as fields, so they persist
/// between Update calls and can be disposed together.
/// </summary>
[Serializable]
[Element(TracingId = 80435u, DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "CUiB12ZYuLcLxCmY1NIxUV", Name = "ClockSyncServer")]
[Name("ClockSyncServer")]
[Smell((SymbolSmell)8)]
public sealed class ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV: PatchedObject, IDisposable
{
    /// <summary>
    /// Builds an instance with a fresh identity and lets __Create__ construct every child node
    /// under sub-contexts of the given node context.
    /// </summary>
    [CreateNew]
    [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "RiuZ5CC9M3VPL3quHiDehv", Name = "Create")]
    [Smell((SymbolSmell)8)]
    [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
    public static ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV Create([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
    {
        var instance = new ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV(Node_Context, NewIdentity());
        return instance.__Create__(Node_Context);
    }
    
    /// <summary>
    /// Unlike Create, the default instance leaves every node field null, so Update expects an
    /// instance built by Create.
    /// </summary>
    [CreateDefault]
    [Element(Name = "CreateDefault")]
    [Smell((SymbolSmell)8)]
    [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
    public static ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV CreateDefault()
    {
        var instance = new ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV(NodeContext.Default, NewIdentity());
        return instance.__CreateDefault__();
    }

    /// <summary>
    /// An address that IPAddress.TryParse rejects, such as a host name like "localhost", yields
    /// (false, null), so the socket is updated with a null endpoint and a false update flag.
    /// Enabled_In = false has the same effect on the flag while still keeping the parsed endpoint.
    /// </summary>
    [Element(DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "U0YAydHdXSjLhTX48UTAnh", Name = "Update")]
    [Smell((SymbolSmell)8)]
    [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
    public ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV Update([SerializedDefaultValue("0.0.0.0", false)] string Local_Address_In, [SerializedDefaultValue("5555", false)] int Local_Port_In, [SerializedDefaultValue("True", false)] bool Enabled_In, out bool Socket_is_Open_Out, out bool On_Data_Out)
    {
        var __nodeContext = this.__GetContext__();
        var Dispose_Outputs = false;
        // The cache starts null after __Create__ and is created here on first use, seeded with
        // (false, null) as its outputs.
        var PingCache_Node = PingCache;
        if (PingCache_Node is null)
            PingCache_Node = new CacheManager<(string,int),(bool,IPEndPoint)>((false, null));
        var Cache_Inputs = (Local_Address_In, Local_Port_In);
        var Cache_Outputs = PingCache_Node.Outputs;
        if (PingCache_Node.InputsChanged(Cache_Inputs))
        {
            var IPAddress_Valid = System.Net.IPAddress.TryParse(Local_Address_In, out var IPAddress_Out);
            var IPEndPoint_Out = IPAddress_Valid ? new IPEndPoint(IPAddress_Out, Local_Port_In) : null;
            Cache_Outputs = (IPAddress_Valid, IPEndPoint_Out);
            PingCache_Node = PingCache_Node.Update(Cache_Inputs, __nodeContext.IsImmutable, Dispose_Outputs, null, Cache_Outputs);
        }
        else
            PingCache_Node.Update(Cache_Inputs, __nodeContext.IsImmutable, Dispose_Outputs);
        var (IPAddress_Valid_Res, IPEndPoint_Res) = Cache_Outputs;
        // The socket is told to update only when the address parsed and the node is enabled.
        var Update = IPAddress_Valid_Res && Enabled_In;
        // Port sharing lets other sockets bind the same local port alongside this server.
        var AllowPortSharing = true;
        var ServerSocket_Node = ServerSocket;
        var Socket_Res = ServerSocket_Node.Update(IPEndPoint_Res, AllowPortSharing, Update);
        var Is_Open_Out = ServerSocket_Node.IsOpen;
        var Receiver_Node = Receiver;
        var Datagrams_Observable_Out = Receiver_Node.Datagrams;
        // The receiver reads from whichever socket instance the socket node returned this frame.
        Receiver_Node.Update(Socket_Res);
        var BallotStart = false;
        // The registry captured here is made current inside the callbacks below, which run when
        // datagrams arrive rather than inside this Update call.
        var __fallback___22 = ServiceRegistry.CurrentOrGlobal;
        // BallotStart false leaves the mapper's state running across datagrams instead of
        // resetting it. The first lambda creates the initial empty ServerState.
        _VL_Reactive_.Reactive.ForEach._Operations_.Update_H<object, Datagram, Datagram>(ResponseMapper, Datagrams_Observable_Out, BallotStart, () => 
        {
            using (__fallback___22.MakeCurrentIfNone())
            {
                return new ServerState();
            }
        }, (s_25, Input_1_In_26) => 
        {
            using (__fallback___22.MakeCurrentIfNone())
            {
                var _ = CompilationHelper.Restore<ServerState>(s_25, __nodeContext);
                var Remote_Endpoint_Out = Input_1_In_26.RemoteEndPoint;
                // The reply payload is the BitConverter byte form of the current clock time in
                // seconds, in this machine's byte order, so clients must decode it with the same
                // layout.
                _VL_Collections_.Collections.Spread._Operations_.FromSequence<byte>(System.BitConverter.GetBytes(VL.Lib.Animation.Clocks.CurrentTime.Seconds), out var Array_Out);
                // Addressing the reply to the request's remote endpoint sends it back to whichever
                // client pinged.
                _VL_CoreLib_IO_.IO.Socket.Datagram._Operations_.Create(__nodeContext.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "AwJLgTy73KHFQXfXDROdeP", 80460u), Remote_Endpoint_Out, Array_Out, out var Datagram_Out);
                return System.Tuple.Create<object, Datagram>(_, Datagram_Out);
            }
        }, out var ResponseMapper_Node, out var Responses_Out);
        var Sender_Node = Sender;
        // Responses leave through the same socket that received the pings, so clients see replies
        // from the server's bound port.
        Sender_Node.Update(Socket_Res, Responses_Out);
        var BallotStart_2 = false;
        var LatestDatagram_Node = LatestDatagram;
        // The hold node keeps the latest outgoing response and exposes whether it is recent, which
        // becomes On_Data_Out.
        _VL_Reactive_.Reactive.HoldLatest._Operations_.Update_H<Datagram>(LatestDatagram, Responses_Out, BallotStart_2, out LatestDatagram_Node);
        _VL_Reactive_.Reactive.HoldLatest._Operations_.GetData_H<Datagram>(LatestDatagram_Node, out var LatestDatagram_Output, out var Data_Out, out var Data_Is_Recent_Out);
        Socket_is_Open_Out = Is_Open_Out;
        On_Data_Out = Data_Is_Recent_Out;
        var @this = this;
        // In an immutable context this instance is never mutated. It is returned as is when every
        // node reference still matches, otherwise a shallow copy carries the new nodes.
        if (this.__GetContext__().IsImmutable)
        {
            if (EqualityComparer<CacheManager<(string,int),(bool,IPEndPoint)>>.Default.Equals(PingCache_Node, this.PingCache) && EqualityComparer<UdpSocket>.Default.Equals(ServerSocket_Node, this.ServerSocket) && EqualityComparer<DatagramReceiver>.Default.Equals(Receiver_Node, this.Receiver) && EqualityComparer<ForEach<object,Datagram,Datagram>>.Default.Equals(ResponseMapper_Node, this.ResponseMapper) && EqualityComparer<DatagramSender>.Default.Equals(Sender_Node, this.Sender) && EqualityComparer<HoldLatest<Datagram>>.Default.Equals(LatestDatagram_Output, this.LatestDatagram))
            {
                @this = this;
            }
            else
            {
                @this = new ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV(this);
                @this.PingCache = PingCache_Node;
                @this.ServerSocket = ServerSocket_Node;
                @this.Receiver = Receiver_Node;
                @this.ResponseMapper = ResponseMapper_Node;
                @this.Sender = Sender_Node;
                @this.LatestDatagram = LatestDatagram_Output;
            }
        }
        else
        {
            this.PingCache = PingCache_Node;
            this.ServerSocket = ServerSocket_Node;
            this.Receiver = Receiver_Node;
            this.ResponseMapper = ResponseMapper_Node;
            this.Sender = Sender_Node;
            this.LatestDatagram = LatestDatagram_Output;
        }
        return @this;
    }
    
    /// <summary>
    /// Checks stack depth before building the nodes, since node creation can recurse into nested
    /// patches. The cache is left null for Update to create lazily.
    /// </summary>
    [Smell((SymbolSmell)8)]
    [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
    public ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV __Create__([Pin("Node Context", PinVisibility.Hidden, false, PinGroupKind.None, 0)] NodeContext Node_Context)
    {
        RuntimeHelpers.EnsureSufficientExecutionStack();
        _VL_Reactive_.Reactive.ForEach._Operations_.Create_H<object, Datagram, Datagram>(Node_Context.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "TgN5gc3ut4QHAWjdYruUpX", 80438u), out var ResponseMapper);
        _VL_Reactive_.Reactive.HoldLatest._Operations_.Create_H<Datagram>(Node_Context.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "Fs03ciT3zHgLue9QKOjs5k", 80469u), default(Datagram), out var LatestDatagram);
        _VL_CoreLib_IO_.IO.Socket.UdpSocket._Operations_.Create_H(Node_Context.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "K0rGuP7hFbUEZAIScjAsDu", 80475u), out var ServerSocket);
        _VL_CoreLib_IO_.IO.Socket.Receiver_Datagram._Operations_.Create_H(Node_Context.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "MzgZiV9wTlaVSgvzjTOMbq", 80503u), out var Receiver);
        _VL_CoreLib_IO_.IO.Socket.Sender_Datagram._Operations_.Create_H(Node_Context.CreateSubContext("IIXMQwmVKipN4ReHHIGZLy", "OY3qwebwUfSGdxR2VDqa2X", 80506u), out var Sender);
        var @this = this;
        this.ResponseMapper = ResponseMapper;
        this.LatestDatagram = LatestDatagram;
        this.ServerSocket = ServerSocket;
        this.Receiver = Receiver;
        this.Sender = Sender;
        this.PingCache = default(CacheManager<(string,int),(bool,IPEndPoint)>);
        return @this;
    }
    
    /// <summary>
    /// Assigns defaults to every field without creating any node, so this instance owns nothing to
    /// dispose.
    /// </summary>
    [Smell((SymbolSmell)8)]
    [return: Pin("Output", PinVisibility.Visible, true, PinGroupKind.None, 0)]
    public ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV __CreateDefault__()
    {
        var Node_Context = NodeContext.Default;
        var @this = this;
        this.PingCache = default(CacheManager<(string,int),(bool,IPEndPoint)>);
        this.ServerSocket = null;
        this.Receiver = null;
        this.ResponseMapper = null;
        this.Sender = null;
        this.LatestDatagram = null;
        return @this;
    }
    
    /// <summary>
    /// The disposal calls sit in a finally block so that each field is disposed in turn. Null
    /// fields left by __CreateDefault__ are passed through the same call.
    /// </summary>
    public void Dispose()
    {
        var _ = this.__GetContext__();
        try
        {}
        finally
        {
            CompilationHelper.ShieldedDisposeForManagedFields(PingCache);
            CompilationHelper.ShieldedDisposeForManagedFields(ServerSocket);
            CompilationHelper.ShieldedDisposeForManagedFields(Receiver);
            CompilationHelper.ShieldedDisposeForManagedFields(ResponseMapper);
            CompilationHelper.ShieldedDisposeForManagedFields(Sender);
            CompilationHelper.ShieldedDisposeForManagedFields(LatestDatagram);
        }
    }
    
    /// <summary>
    /// The explicit interface path makes this object's service registry current, if none is, before
    /// disposing the fields.
    /// </summary>
    void IDisposable.Dispose()
    {
        using (this.__GetServiceRegistry__().MakeCurrentIfNone())
            Dispose();
    }

    /// <summary>
    /// Description text shown for the patch, kept as a static string slot.
    /// </summary>
    [Element(TracingId = 80468u, DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "IJjUbowUyu5NRPmaXtN6qD", Name = "__slot_IJjUbowUyu5NRPmaXtN6qD")]
    public static string __slot_IJjUbowUyu5NRPmaXtN6qD = "Server receives periodic ping from clients and responds with its own time";
    
    public ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV(){}
    
    public ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV(NodeContext context, uint identity): base(context, identity){}
    
    /// <summary>
    /// Copies only the references, so the original and the copy share the same socket, receiver,
    /// sender and other node instances.
    /// </summary>
    public ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV(ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV other)
    :base(other)
    {
        this.PingCache = other.PingCache;
        this.ServerSocket = other.ServerSocket;
        this.Receiver = other.Receiver;
        this.ResponseMapper = other.ResponseMapper;
        this.Sender = other.Sender;
        this.LatestDatagram = other.LatestDatagram;
    }
    
    /// <summary>
    /// Each field takes the value supplied under its name, or keeps its current value if the name
    /// is absent, then goes through __WITH__.
    /// </summary>
    protected override IVLObject __With__(IReadOnlyDictionary<string, object> values)
    {
        return this.__WITH__(CompilationHelper.GetValueOrExisting<CacheManager<(string,int),(bool,IPEndPoint)>>(values, "PingCache", ref PingCache)
        , CompilationHelper.GetValueOrExisting<UdpSocket>(values, "ServerSocket", ref ServerSocket)
        , CompilationHelper.GetValueOrExisting<DatagramReceiver>(values, "Receiver", ref Receiver)
        , CompilationHelper.GetValueOrExisting<ForEach<object,Datagram,Datagram>>(values, "ResponseMapper", ref ResponseMapper)
        , CompilationHelper.GetValueOrExisting<DatagramSender>(values, "Sender", ref Sender)
        , CompilationHelper.GetValueOrExisting<HoldLatest<Datagram>>(values, "LatestDatagram", ref LatestDatagram)
        );
    }

    /// <summary>
    /// Applies the same rule as the end of Update: in an immutable context it returns this when
    /// every reference is unchanged and a shallow copy otherwise; in a mutable context it assigns
    /// in place.
    /// </summary>
    internal ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV __WITH__(CacheManager<(string,int),(bool,IPEndPoint)> PingCache, UdpSocket ServerSocket, DatagramReceiver Receiver, ForEach<object,Datagram,Datagram> ResponseMapper, DatagramSender Sender, HoldLatest<Datagram> LatestDatagram)
    {
        var @this = this;
        if (this.__GetContext__().IsImmutable)
        {
            if (EqualityComparer<CacheManager<(string,int),(bool,IPEndPoint)>>.Default.Equals(PingCache, this.PingCache) && EqualityComparer<UdpSocket>.Default.Equals(ServerSocket, this.ServerSocket) && EqualityComparer<DatagramReceiver>.Default.Equals(Receiver, this.Receiver) && EqualityComparer<ForEach<object,Datagram,Datagram>>.Default.Equals(ResponseMapper, this.ResponseMapper) && EqualityComparer<DatagramSender>.Default.Equals(Sender, this.Sender) && EqualityComparer<HoldLatest<Datagram>>.Default.Equals(LatestDatagram, this.LatestDatagram))
            {
                @this = this;
            }
            else
            {
                @this = new ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV(this);
                @this.PingCache = PingCache;
                @this.ServerSocket = ServerSocket;
                @this.Receiver = Receiver;
                @this.ResponseMapper = ResponseMapper;
                @this.Sender = Sender;
                @this.LatestDatagram = LatestDatagram;
            }
        }
        else
        {
            this.PingCache = PingCache;
            this.ServerSocket = ServerSocket;
            this.Receiver = Receiver;
            this.ResponseMapper = ResponseMapper;
            this.Sender = Sender;
            this.LatestDatagram = LatestDatagram;
        }
        return @this;
    }

    /// <summary>
    /// Caches the parse result for the (address, port) input, as (address valid, endpoint or null).
    /// </summary>
    [Element(TracingId = 80481u, DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "RRLfCJOOIklLPQTPGVL7Vc", Name = "Cache", IsManaged = true, IsAutoGenerated = true)]
    public CacheManager<(string,int),(bool,IPEndPoint)> PingCache;

    [Element(TracingId = 80475u, DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "K0rGuP7hFbUEZAIScjAsDu", Name = "UdpSocket", IsManaged = true, IsAutoGenerated = true)]
    public UdpSocket ServerSocket;

    [Element(TracingId = 80503u, DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "MzgZiV9wTlaVSgvzjTOMbq", Name = "Receiver (Datagram)", IsManaged = true, IsAutoGenerated = true)]
    public DatagramReceiver Receiver;

    /// <summary>
    /// Turns the receiver's datagram stream into reply datagrams, threading a ServerState through
    /// each call.
    /// </summary>
    [Element(TracingId = 80438u, DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "TgN5gc3ut4QHAWjdYruUpX", Name = "ForEach", IsManaged = true, IsAutoGenerated = true)]
    public ForEach<object,Datagram,Datagram> ResponseMapper;

    [Element(TracingId = 80506u, DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "OY3qwebwUfSGdxR2VDqa2X", Name = "Sender (Datagram)", IsManaged = true, IsAutoGenerated = true)]
    public DatagramSender Sender;

    [Element(TracingId = 80469u, DocumentId = "IIXMQwmVKipN4ReHHIGZLy", PersistentId = "Fs03ciT3zHgLue9QKOjs5k", Name = "HoldLatest", IsManaged = true, IsAutoGenerated = true)]
    public HoldLatest<Datagram> LatestDatagram;

    /// <summary>
    /// Carries no data. It exists only as the state value the ForEach mapper threads between
    /// datagrams.
    /// </summary>
    [Serializable]
    private sealed class ServerState : IDisposable
    {
        public ServerState(){}

        public ServerState(ServerState other){}

        void IDisposable.Dispose(){}
    }
}
#pragma warning restore CS0169, CS0612, CS1573, CS1591, CS1712, IDE0003, IDE1006
