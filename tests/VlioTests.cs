using System;
using System.IO;
using System.Linq;
using System.Reactive.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Net;
using System.Net.Sockets;
using _VL_CoreLib_IO_.IO;
using _VL_CoreLib_IO_.IO.Net;
using _VL_CoreLib_IO_.IO.Socket;
using _VL_Tokenizer_.IO;
using _VL_Sync_.IO;
using _VL_Sync_.IO.FramePlayer;
using VL.Lib.Collections;
using VL.Lib.Text;
using Xunit;
using FilePath = VL.Lib.IO.Path;

// The IO, HTTP, Tokenizer and Sync nodes as the host runs them: created through their own Create, the frame clock
// advanced once a frame, then Update.
public class VlioTests : IDisposable
{
    const double Dt = 1.0 / 60;
    readonly string dir = Directory.CreateTempSubdirectory("vlio").FullName;

    public void Dispose() => Directory.Delete(dir, true);

    FilePath PathOf(string name) => new FilePath(System.IO.Path.Combine(dir, name));

    static Encodings Utf8 => new Encodings(new UTF8Encoding(false));

    // Runs frames until the condition holds (at most about five seconds).
    static void Frames(VL.Core.AppHost appHost, Func<bool> frame)
    {
        for (int i = 0; i < 500; i++)
        {
            appHost.FrameClock.Advance(Dt);
            if (frame())
                return;
            System.Threading.Thread.Sleep(10);
        }
        throw new TimeoutException();
    }

    [Fact]
    public void FileReaderReadsBytesOnlyWhenReadIsSet()
    {
        using var appHost = Host.Setup();
        File.WriteAllBytes(PathOf("a.bin"), new byte[] { 1, 2, 3 });
        var reader = FileReader_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        reader = reader.Update(PathOf("a.bin"), false, out var before);
        appHost.FrameClock.Advance(Dt);
        reader = reader.Update(PathOf("a.bin"), true, out var output);
        Assert.Empty(before);
        Assert.Equal(new byte[] { 1, 2, 3 }, output.ToArray());
    }

    [Fact]
    public void FileReader1ReadsInTheBackgroundAndPulsesOnCompleted()
    {
        using var appHost = Host.Setup();
        File.WriteAllBytes(PathOf("a.bin"), new byte[] { 1, 2, 3 });
        var reader = FileReader__1_P.Create(appHost.RootContext);
        int frame = 0, completions = 0;
        Spread<byte> data = null;
        float progress = 0;
        Frames(appHost, () =>
        {
            reader = reader.Update(PathOf("a.bin"), ++frame == 1, out data, out progress, out _, out var onCompleted);
            if (onCompleted) completions++;
            return completions == 1 && frame > 5;
        });
        Assert.Equal(new byte[] { 1, 2, 3 }, data.ToArray());
        Assert.Equal(1f, progress);
    }

    [Fact]
    public void FileReaderStringDecodesTheEncoding()
    {
        using var appHost = Host.Setup();
        File.WriteAllText(PathOf("a.txt"), "héllo", new UTF8Encoding(false));
        var reader = FileReader_String_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        reader = reader.Update(PathOf("a.txt"), Utf8, true, out var output);
        Assert.Equal("héllo", output);
    }

    [Fact]
    public void FileWriterCreatesThenAppends()
    {
        using var appHost = Host.Setup();
        var writer = FileWriter_P.Create(appHost.RootContext);
        var data = Spread<byte>.Create(104, 105);
        appHost.FrameClock.Advance(Dt);
        writer = writer.Update(PathOf("w.txt"), data, false, true);
        Assert.Equal("hi", File.ReadAllText(PathOf("w.txt")));
        appHost.FrameClock.Advance(Dt);
        writer = writer.Update(PathOf("w.txt"), data, true, true);
        appHost.FrameClock.Advance(Dt);
        writer = writer.Update(PathOf("w.txt"), data, false, false);
        Assert.Equal("hihi", File.ReadAllText(PathOf("w.txt")));
    }

    [Fact]
    public void FileWriterString1WritesTextAndPulsesOnCompleted()
    {
        using var appHost = Host.Setup();
        var writer = FileWriter_String_1_P.Create(appHost.RootContext);
        int frame = 0;
        Frames(appHost, () =>
        {
            writer = writer.Update(PathOf("s.txt"), Utf8, "abc", false, ++frame == 1, out _, out _, out var onCompleted);
            return onCompleted;
        });
        Assert.Equal("abc", File.ReadAllText(PathOf("s.txt")));
    }

    [Fact]
    public void FileCopierCopiesOverWithoutTruncating()
    {
        using var appHost = Host.Setup();
        File.WriteAllText(PathOf("a"), "12345");
        File.WriteAllText(PathOf("b"), "abcdefghij");
        var copier = FileCopier_P.Create(appHost.RootContext);
        int frame = 0;
        Frames(appHost, () =>
        {
            copier = copier.Update(PathOf("a"), PathOf("b"), ++frame == 2, out _, out _, out var onCompleted);
            return onCompleted;
        });
        copier.Dispose();
        Assert.Equal("12345fghij", File.ReadAllText(PathOf("b")));
    }

    static int FreePort()
    {
        using var s = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        s.Bind(new IPEndPoint(IPAddress.Loopback, 0));
        return ((IPEndPoint)s.LocalEndPoint).Port;
    }

    [Theory]
    [InlineData("127.0.0.1", "127.0.0.1", true)]
    [InlineData("no address", "0.0.0.0", false)]
    public void IPAddressParsesOrFallsBackToAny(string input, string expected, bool valid)
    {
        using var appHost = Host.Setup();
        var node = IPAddress_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        node = node.Update(input, out var result, out var isValid);
        Assert.Equal(IPAddress.Parse(expected), result);
        Assert.Equal(valid, isValid);
    }

    [Fact]
    public void IPsListsUpAdaptersWithoutLoopback()
    {
        using var appHost = Host.Setup();
        var node = IPs_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        node = node.Update(false, false, out var addresses, out var names, out _, out var types, out var isUp);
        var expected = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
            .Where(n => n.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up
                && n.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet
                && n.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork))
            .Select(n => n.Name);
        Assert.Equal(expected, names);
        Assert.Equal(names.Count, addresses.Count);
        Assert.All(isUp, Assert.True);
        Assert.DoesNotContain("lo", names);
    }

    [Theory]
    [InlineData("127.0.0.1", "127.0.0.1")]
    [InlineData("nowhere", "0.0.0.0")]
    public void ToDatagramAddressesThePayload(string address, string expected)
    {
        using var appHost = Host.Setup();
        var node = ToDatagram_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        node = node.Update(new byte[] { 1, 2, 3 }, address, 4444, out var datagram);
        Assert.Equal(new IPEndPoint(IPAddress.Parse(expected), 4444), datagram.RemoteEndPoint);
        Assert.Equal(new byte[] { 1, 2, 3 }, datagram.Payload.ToArray());
    }

    [Fact]
    public void UdpClientSendsToTheRemoteAddress()
    {
        using var appHost = Host.Setup();
        using var peer = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        peer.Bind(new IPEndPoint(IPAddress.Loopback, 0));
        peer.ReceiveTimeout = 5000;
        var port = ((IPEndPoint)peer.LocalEndPoint).Port;
        var client = UdpClient_P.Create(appHost.RootContext);
        bool isOpen = false;
        for (int frame = 1; frame <= 3; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            client = client.Update(Encoding.ASCII.GetBytes("abc"), frame == 2, "127.0.0.1", port, true, out isOpen);
        }
        var buffer = new byte[100];
        var n = peer.Receive(buffer);
        client.Dispose();
        Assert.True(isOpen);
        Assert.Equal("abc", Encoding.ASCII.GetString(buffer, 0, n));
    }

    [Fact]
    public void UdpServerReceivesTheNewestDatagram()
    {
        using var appHost = Host.Setup();
        var port = FreePort();
        var server = UdpServer_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        server = server.Update("127.0.0.1", port, "0.0.0.0", true, out _, out var before, out var onDataBefore);
        using var peer = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        peer.SendTo(Encoding.ASCII.GetBytes("abc"), new IPEndPoint(IPAddress.Loopback, port));
        Spread<byte> output = null;
        IPAddress address = null;
        Frames(appHost, () =>
        {
            server = server.Update("127.0.0.1", port, "0.0.0.0", true, out output, out address, out var onData);
            return onData;
        });
        server.Dispose();
        Assert.Null(before);
        Assert.False(onDataBefore);
        Assert.Equal(new byte[] { 97, 98, 99 }, output.ToArray());
        Assert.Equal(IPAddress.Loopback, address);
    }

    [DllImport("libc")] static extern int posix_openpt(int flags);
    [DllImport("libc")] static extern int grantpt(int fd);
    [DllImport("libc")] static extern int unlockpt(int fd);
    [DllImport("libc")] static extern IntPtr ptsname(int fd);
    [DllImport("libc")] static extern nint write(int fd, byte[] buffer, nint count);
    [DllImport("libc")] static extern nint read(int fd, byte[] buffer, nint count);
    [DllImport("libc")] static extern int close(int fd);

    [Fact]
    public void SerialPortReceivesAndSendsOverAPseudoTerminal()
    {
        using var appHost = Host.Setup();
        int master = posix_openpt(2 | 0x100); // O_RDWR | O_NOCTTY
        Assert.True(master >= 0 && grantpt(master) == 0 && unlockpt(master) == 0);
        var port = new VL.Lib.IO.Ports.ComPort(Marshal.PtrToStringAnsi(ptsname(master)));
        var serial = SerialPort_P.Create(appHost.RootContext);
        Spread<byte> output = null;
        bool isOpen = false, send = false;
        var input = Spread<byte>.Create(1, 2);
        void Frame(out bool onData)
        {
            appHost.FrameClock.Advance(Dt);
            serial = serial.Update(input, send, 8, System.IO.Ports.StopBits.One, System.IO.Ports.Parity.None, System.IO.Ports.Handshake.None,
                false, false, false, 115200, port, true, out output, out onData, out isOpen);
        }
        try
        {
            Frame(out _);
            Frame(out _);
            write(master, new byte[] { 65, 84, 13 }, 3);
            Frames(appHost, () => { Frame(out var onData); return onData; });
            Assert.True(isOpen);
            Assert.Equal(new byte[] { 65, 84, 13 }, output.ToArray());
            send = true;
            Frame(out _);
            var received = new byte[16];
            var n = System.Threading.Tasks.Task.Run(() => read(master, received, received.Length));
            Assert.True(n.Wait(5000));
            Assert.Equal(new byte[] { 1, 2 }, received.Take((int)n.Result).ToArray());
        }
        finally
        {
            serial.Dispose();
            close(master);
        }
    }

    [Fact]
    public void FileWriterReactiveWritesEachPushedSpread()
    {
        using var appHost = Host.Setup();
        var data = new System.Reactive.Subjects.Subject<Spread<byte>>();
        var writer = FileWriter_Reactive_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        writer = writer.Update(PathOf("r.bin"), data, false, out _, out _, out _);
        data.OnNext(Spread<byte>.Create(1, 2, 3));
        float progress = 0;
        Frames(appHost, () =>
        {
            writer = writer.Update(PathOf("r.bin"), data, false, out progress, out _, out var onCompleted);
            return onCompleted;
        });
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(PathOf("r.bin")));
        Assert.Equal(1f, progress);
    }

    [Fact]
    public void FileStringReactiveWriterAndReaderRoundTrip()
    {
        using var appHost = Host.Setup();
        var text = new System.Reactive.Subjects.Subject<string>();
        var writer = FileWriter_String_Reactive_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        writer = writer.Update(PathOf("t.txt"), text, Utf8, false, out _, out _, out _);
        text.OnNext("héllo");
        Frames(appHost, () =>
        {
            writer = writer.Update(PathOf("t.txt"), text, Utf8, false, out _, out _, out var onCompleted);
            return onCompleted;
        });
        writer.Dispose();

        var reader = FileReader_String_Reactive_P.Create(appHost.RootContext);
        var received = new System.Collections.Concurrent.ConcurrentQueue<string>();
        IDisposable subscription = null;
        int frame = 0;
        Frames(appHost, () =>
        {
            reader = reader.Update(PathOf("t.txt"), Utf8, ++frame == 2, out var output, out _, out _, out var onCompleted);
            subscription ??= output.Subscribe(received.Enqueue);
            return frame > 2 && !received.IsEmpty;
        });
        subscription.Dispose();
        Assert.Equal(new[] { "héllo" }, received);
    }

    [Fact]
    public void IPEndPointResolverLooksUpTheHost()
    {
        using var appHost = Host.Setup();
        var resolver = IPEndPointResolver_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        resolver = resolver.Update("127.0.0.1", 8080, out var endPoints);
        var first = endPoints.Timeout(TimeSpan.FromSeconds(5)).FirstAsync().Wait();
        Assert.Equal(new IPEndPoint(IPAddress.Loopback, 8080), first);
    }

    [Theory]
    [InlineData(10, new[] { 4, 4 }, 2)]
    [InlineData(8, new[] { 4 }, 4)] // strictly more than Length bytes are needed for a cut
    public void TokenizerFixedLengthCutsPackets(int count, int[] tokenLengths, int buffered)
    {
        using var appHost = Host.Setup();
        var tokenizer = Tokenizer_FixedLength_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        var data = Enumerable.Range(1, count).Select(i => (byte)i).ToArray();
        tokenizer = tokenizer.Update(data, 4, false, out var result, out var bufferSize, out _);
        Assert.Equal(tokenLengths, result.Select(t => t.Count));
        Assert.Equal(data.Take(4), result[0]);
        Assert.Equal(buffered, bufferSize);
    }

    [Fact]
    public void TokenizerFixedLengthDropsTheBufferWhenLengthChanges()
    {
        using var appHost = Host.Setup();
        var tokenizer = Tokenizer_FixedLength_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        tokenizer = tokenizer.Update(new byte[] { 1, 2, 3 }, 4, false, out _, out var before, out _);
        appHost.FrameClock.Advance(Dt);
        tokenizer = tokenizer.Update(new byte[] { 4, 5, 6 }, 2, false, out var result, out var after, out _);
        Assert.Equal(3, before);
        Assert.Equal(new byte[] { 4, 5 }, result.Single());
        Assert.Equal(1, after);
    }

    struct TextAsBytes : VL.Reactive.IAdaptiveAsBytes<string>
    {
        public static void AsBytes(string input, Encodings encoding, out ReadOnlyMemory<byte> output) => output = Encodings.Get(encoding).GetBytes(input);
    }

    [Fact]
    public void StringReceiverGivesTheLastMessageOfTheFrame()
    {
        using var appHost = Host.Setup();
        var input = new System.Reactive.Subjects.Subject<string>();
        var receiver = StringReceiver_P<string>.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        receiver = receiver.Update<TextAsBytes>(input, "\r\n", Utf8, false, out _, out var onDataBefore, out _);
        input.OnNext("ab\r\ncd\r\nef");
        appHost.FrameClock.Advance(Dt);
        receiver = receiver.Update<TextAsBytes>(input, "\r\n", Utf8, false, out var result, out var onData, out var bufferSize);
        Assert.False(onDataBefore);
        Assert.Equal(("cd", true, 2), (result, onData, bufferSize));
    }

    [Fact]
    public void StringReceiverQueuedGivesOneMessageAFrame()
    {
        using var appHost = Host.Setup();
        var input = new System.Reactive.Subjects.Subject<string>();
        var receiver = StringReceiver_Queued_P<string>.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        receiver = receiver.Update<TextAsBytes>(input, "\r\n", Utf8, false, out _, out _, out _);
        input.OnNext("ab\r\ncd\r\nef");
        var frames = Enumerable.Range(0, 3).Select(_ =>
        {
            appHost.FrameClock.Advance(Dt);
            receiver = receiver.Update<TextAsBytes>(input, "\r\n", Utf8, false, out var result, out var queueLength, out _);
            return (result, queueLength);
        }).ToArray();
        Assert.Equal(new[] { ("ab", 1), ("cd", 0), ("", 0) }, frames);
    }

    [Fact]
    public void ClockSyncServerAnswersWithItsTimeAndTheClientOffset()
    {
        using var appHost = Host.Setup();
        var port = FreePort();
        var server = ClockSyncServer_P.Create(appHost.RootContext);
        bool isOpen = false;
        appHost.FrameClock.Advance(Dt);
        server = server.Update("127.0.0.1", port, true, 0.5f, out isOpen, out _);
        using var client = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        client.ReceiveTimeout = 5000;
        var before = VL.Lib.Animation.Clocks.CurrentTime.Seconds;
        client.SendTo(new byte[] { 120 }, new IPEndPoint(IPAddress.Loopback, port));
        var reply = new byte[64];
        int n = 0;
        var receive = System.Threading.Tasks.Task.Run(() => n = client.Receive(reply));
        Frames(appHost, () => { server = server.Update("127.0.0.1", port, true, 0.5f, out isOpen, out _); return receive.IsCompleted; });
        server.Dispose();
        Assert.True(isOpen);
        Assert.Equal(12, n);
        Assert.InRange(BitConverter.ToDouble(reply, 0), before, VL.Lib.Animation.Clocks.CurrentTime.Seconds);
        Assert.Equal(0.5f, BitConverter.ToSingle(reply, 8));
    }

    [Fact]
    public void ClockSyncServerWithoutOffsetAnswersWithItsTime()
    {
        using var appHost = Host.Setup();
        var port = FreePort();
        var server = ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV.Create(appHost.RootContext);
        bool isOpen = false;
        appHost.FrameClock.Advance(Dt);
        server = server.Update("127.0.0.1", port, true, out isOpen, out _);
        using var client = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        client.ReceiveTimeout = 5000;
        client.SendTo(new byte[] { 120 }, new IPEndPoint(IPAddress.Loopback, port));
        var reply = new byte[64];
        int n = 0;
        var receive = System.Threading.Tasks.Task.Run(() => n = client.Receive(reply));
        Frames(appHost, () => { server = server.Update("127.0.0.1", port, true, out isOpen, out _); return receive.IsCompleted; });
        server.Dispose();
        Assert.True(isOpen);
        Assert.Equal(8, n);
    }

    [Fact]
    public void ClockSyncServerKeepsTheSocketClosedOnABadAddress()
    {
        using var appHost = Host.Setup();
        var server = ClockSyncServer_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        server = server.Update("no address", FreePort(), true, 0f, out var isOpen, out _);
        Assert.False(isOpen);
    }

    [Fact]
    public void SyncFrameCounterCountsUpAndResets()
    {
        using var appHost = Host.Setup();
        var counter = SyncFrameCounter_P.Create(appHost.RootContext);
        int Frame(bool up, bool reset)
        {
            appHost.FrameClock.Advance(Dt);
            counter = counter.Update(false, 1, 15, up, reset, 0, 0, false, out var value);
            return value;
        }
        Assert.Equal(new[] { 1, 2, 3, 0 }, new[] { Frame(true, false), Frame(true, false), Frame(true, false), Frame(false, true) });
    }

    [Fact]
    public void FrameControllerSplitsIntoItsFields()
    {
        using var appHost = Host.Setup();
        var controller = FrameController_R.Create(appHost.RootContext, 1, true, 0, -1, 0, false, 1);
        controller.Split(out var increment, out var loop, out var from, out var to, out var seekFrame, out var seek, out var nth);
        Assert.Equal((1, true, 0, -1, 0, false, 1), (increment, loop, from, to, seekFrame, seek, nth));
    }

    [Fact]
    public void ClockSyncClientTakesTheOffsetFromTheServersAnswer()
    {
        using var appHost = Host.Setup();
        int serverPort = FreePort(), clientPort = FreePort();
        var server = ClockSyncServer_P.Create(appHost.RootContext);
        var client = ClockSyncClient_C.Create(appHost.RootContext);
        bool isOpen = false;
        double rtt = 0, offset = 0;
        Frames(appHost, () =>
        {
            server = server.Update("127.0.0.1", serverPort, true, 0.5f, out _, out _);
            client = client.Update("127.0.0.1", clientPort, "127.0.0.1", serverPort, true, out isOpen, out var onData, out rtt, out offset);
            return onData;
        });
        var now = VL.Lib.Animation.Clocks.CurrentTime.Seconds;
        client.Dispose();
        server.Dispose();
        Assert.True(isOpen);
        Assert.InRange(rtt, 0, 1);
        Assert.InRange(offset, 0.5 - rtt, 0.5 + rtt);
        Assert.InRange(((VL.Lib.Animation.IFrameClock)client).Time.Seconds, now - 1, now + 0.5);
    }

    [Fact]
    public void ClockSyncerTakesNoRoleOnLoopback()
    {
        using var appHost = Host.Setup();
        var syncer = ClockSyncer_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        syncer = syncer.Update("127.0.0.1", FreePort(), 0f, true, out var clock, out var isOpen, out _, out _, out _);
        syncer.Dispose();
        Assert.False(isOpen);
        Assert.NotNull(clock);
    }

    [Fact]
    public void FileWriterStringWritesThenAppendsText()
    {
        using var appHost = Host.Setup();
        var writer = FileWriter_String_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        writer = writer.Update(PathOf("x.txt"), "abc", Utf8, false, true);
        appHost.FrameClock.Advance(Dt);
        writer = writer.Update(PathOf("x.txt"), "dé", Utf8, true, true);
        Assert.Equal("abcdé", File.ReadAllText(PathOf("x.txt")));
    }

    // Serves one file on 127.0.0.1 (any other path is not found) until disposed.
    sealed class FileServer : IDisposable
    {
        readonly System.Net.HttpListener listener = new System.Net.HttpListener();
        public readonly string Url;
        public FileServer(byte[] content)
        {
            Url = $"http://127.0.0.1:{FreeTcpPort()}/";
            listener.Prefixes.Add(Url);
            listener.Start();
            System.Threading.Tasks.Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    System.Net.HttpListenerContext context;
                    try { context = await listener.GetContextAsync(); } catch { return; }
                    var found = context.Request.Url.AbsolutePath == "/f.bin";
                    context.Response.StatusCode = found ? 200 : 404;
                    if (found)
                        context.Response.OutputStream.Write(content);
                    context.Response.Close();
                }
            });
        }
        static int FreeTcpPort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            var port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
        public void Dispose() => listener.Close();
    }

    [Theory]
    [InlineData("f.bin", true)]
    [InlineData("missing.bin", false)]
    public void FileDownloaderDownloadsOnTheRisingEdge(string remoteName, bool found)
    {
        using var appHost = Host.Setup();
        var content = Enumerable.Range(0, 200000).Select(i => (byte)i).ToArray();
        using var server = new FileServer(content);
        var downloader = _VL_HTTP_.IO.HTTP.FileDownloader_P.Create(appHost.RootContext);
        var target = PathOf("sub/f.bin");
        int frame = 0, completions = 0, retries = -1;
        for (; frame < 100 && completions == 0; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            downloader = downloader.Update(null, server.Url + remoteName, target, frame == 1, 0, out _, out _, out var onCompleted, out retries);
            if (onCompleted) completions++;
            System.Threading.Thread.Sleep(10);
        }
        downloader.Dispose_();
        Assert.Equal(found ? 1 : 0, completions);
        if (found)
        {
            Assert.Equal(content, File.ReadAllBytes(target));
            Assert.Equal(0, retries);
        }
    }
}
