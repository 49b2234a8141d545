/*
 * Exercises VL IO, HTTP, Tokenizer and Sync node classes the way the host drives them: each node
 * is made through its Create with the host's root context, the host's frame clock is advanced by
 * one sixtieth of a second, and then Update is called and its outputs are checked. Every test sets
 * up its own host with Host.Setup and disposes it at the end, and files go into a temporary
 * directory that each test instance creates and Dispose deletes. Nodes that work in the background
 * or over the network are driven through Frames, which keeps advancing the clock and calling
 * Update until a completion flag or data appears. Network tests use loopback UDP sockets on ports
 * chosen by binding to port 0, a local HttpListener, and a pseudo-terminal opened through libc for
 * the serial port.
 */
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
    /// <summary>
    /// One frame at 60 frames per second; each Advance moves the frame clock by about 16.7 ms, so
    /// time-driven nodes see a normal frame step per Update.
    /// </summary>
    const double Dt = 1.0 / 60;
    /// <summary>
    /// xUnit creates a new instance for each test, so each test gets its own fresh directory under
    /// the system temp folder.
    /// </summary>
    readonly string dir = Directory.CreateTempSubdirectory("vlio").FullName;

    /// <summary>
    /// The delete is recursive, so subdirectories such as sub/ created by the downloader test are
    /// removed too.
    /// </summary>
    public void Dispose() => Directory.Delete(dir, true);

    FilePath PathOf(string name) => new FilePath(System.IO.Path.Combine(dir, name));

    /// <summary>
    /// A new wrapper on each access; UTF8Encoding(false) writes no byte order mark, so files hold
    /// only the encoded text and "héllo" reads back unchanged.
    /// </summary>
    static Encodings Utf8 => new Encodings(new UTF8Encoding(false));

    // Runs frames until the condition holds; gives up after a generous 30 s so a loaded machine does not fail it.
    static void Frames(VL.Core.AppHost appHost, Func<bool> frame)
    {
        // Measures wall time rather than frame time, so the limit holds however many frames run.
        var deadline = System.Diagnostics.Stopwatch.StartNew();
        while (deadline.Elapsed < TimeSpan.FromSeconds(30))
        {
            // The clock moves before the callback runs, so even the first callback sees a new
            // frame; callers that pulse on ++frame == 1 count from this first call.
            appHost.FrameClock.Advance(Dt);
            if (frame())
                return;
            // The pause gives background reads, sockets and the HTTP listener time to progress
            // between frames instead of spinning.
            System.Threading.Thread.Sleep(5);
        }
        throw new TimeoutException();
    }

    // FileReader and FileReader (1).
    [Fact]
    public void FileReadersReadBytes()
    {
        using var appHost = Host.Setup();
        File.WriteAllBytes(PathOf("a.bin"), new byte[] { 1, 2, 3 });
        var reader = FileReader_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // The path is already set but Read is false, so the output is the empty spread asserted
        // below.
        reader = reader.Update(PathOf("a.bin"), false, out var before);
        appHost.FrameClock.Advance(Dt);
        // With Read true, the same Update reads the file and returns its bytes.
        reader = reader.Update(PathOf("a.bin"), true, out var output);
        Assert.Empty(before);
        Assert.Equal(new byte[] { 1, 2, 3 }, output.ToArray());

        // FileReader (1) reads in the background after a one-frame Read pulse and pulses On Completed once.
        var reader1 = FileReader__1_P.Create(appHost.RootContext);
        // frame makes Read true only in the first callback, giving a one-frame pulse; completions
        // counts the On Completed pulses seen.
        int frame = 0, completions = 0;
        Spread<byte> data = null;
        float progress = 0;
        Frames(appHost, () =>
        {
            reader1 = reader1.Update(PathOf("a.bin"), ++frame == 1, out data, out progress, out _, out var onCompleted);
            if (onCompleted) completions++;
            return completions == 1;
        });
        // Five more frames with Read false check that On Completed does not fire again and that
        // data and progress keep the last read result.
        for (int i = 0; i < 5; i++)
        {
            appHost.FrameClock.Advance(Dt);
            reader1 = reader1.Update(PathOf("a.bin"), false, out data, out progress, out _, out var onCompleted);
            if (onCompleted) completions++;
        }
        Assert.Equal(1, completions);
        Assert.Equal(new byte[] { 1, 2, 3 }, data.ToArray());
        // A progress of 1 marks the whole file as read.
        Assert.Equal(1f, progress);
    }

    // FileReader (String) and FileReader (String Reactive).
    [Fact]
    public void FileReadersReadText()
    {
        using var appHost = Host.Setup();
        // The é takes two bytes in UTF-8, so the result depends on the reader decoding with the
        // encoding it is given.
        File.WriteAllText(PathOf("a.txt"), "héllo", new UTF8Encoding(false));
        var reader = FileReader_String_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        reader = reader.Update(PathOf("a.txt"), Utf8, true, out var output);
        Assert.Equal("héllo", output);

        // FileReader (String 1) reads in the background after a one-frame Read pulse.
        var reader1 = FileReader_String_1_P.Create(appHost.RootContext);
        int pulse = 0;
        string text = null;
        Frames(appHost, () =>
        {
            reader1 = reader1.Update(PathOf("a.txt"), Utf8, ++pulse == 1, out text, out _, out _, out var onCompleted);
            return onCompleted;
        });
        Assert.Equal("héllo", text);

        // The Reactive reader emits the text once for a one-frame Read pulse.
        var reactive = FileReader_String_Reactive_P.Create(appHost.RootContext);
        // A concurrent queue lets the subscription enqueue from whatever thread the stream emits
        // on while the loop reads IsEmpty on the test thread.
        var received = new System.Collections.Concurrent.ConcurrentQueue<string>();
        IDisposable subscription = null;
        int frame = 0;
        Frames(appHost, () =>
        {
            // Read is pulsed on the second frame, after the first frame's Update has returned the
            // stream and the subscription below is in place.
            reactive = reactive.Update(PathOf("a.txt"), Utf8, ++frame == 2, out var stream, out _, out _, out _);
            // ??= subscribes only to the stream from the first Update; the stream outputs of later
            // frames are discarded.
            subscription ??= stream.Subscribe(received.Enqueue);
            // frame > 2 requires at least one frame after the pulse before the loop can finish.
            return frame > 2 && !received.IsEmpty;
        });
        subscription.Dispose();
        // Comparing the whole queue also checks that the text was emitted exactly once.
        Assert.Equal(new[] { "héllo" }, received);
    }

    // FileWriter and FileWriter (Reactive).
    [Fact]
    public void FileWritersWriteBytes()
    {
        using var appHost = Host.Setup();
        var writer = FileWriter_P.Create(appHost.RootContext);
        var data = Spread<byte>.Create(104, 105);
        appHost.FrameClock.Advance(Dt);
        // Judging by the assertions, with the third argument false and the fourth true the file
        // holds exactly the data, giving "hi".
        writer = writer.Update(PathOf("w.txt"), data, false, true);
        Assert.Equal("hi", File.ReadAllText(PathOf("w.txt")));
        appHost.FrameClock.Advance(Dt);
        // The third argument true adds the data after the existing content.
        writer = writer.Update(PathOf("w.txt"), data, true, true);
        appHost.FrameClock.Advance(Dt);
        // With the fourth argument false nothing more is written, so the file stays "hihi".
        writer = writer.Update(PathOf("w.txt"), data, false, false);
        Assert.Equal("hihi", File.ReadAllText(PathOf("w.txt")));

        // The Reactive writer writes each pushed spread.
        var pushed = new System.Reactive.Subjects.Subject<Spread<byte>>();
        var reactive = FileWriter_Reactive_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // This first Update gives the subject to the node before anything is pushed, so the value
        // sent by OnNext below reaches it.
        reactive = reactive.Update(PathOf("r.bin"), pushed, false, out _, out _, out _);
        // The push happens outside Frames; the loop below only waits for the background write to
        // report On Completed.
        pushed.OnNext(Spread<byte>.Create(1, 2, 3));
        float progress = 0;
        Frames(appHost, () =>
        {
            reactive = reactive.Update(PathOf("r.bin"), pushed, false, out progress, out _, out var onCompleted);
            return onCompleted;
        });
        Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(PathOf("r.bin")));
        Assert.Equal(1f, progress);
    }

    // FileWriter (String), FileWriter (String 1) and FileWriter (String Reactive).
    [Fact]
    public void FileWritersWriteText()
    {
        using var appHost = Host.Setup();
        var writer = FileWriter_String_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // The fourth argument false writes the file fresh as "abc".
        writer = writer.Update(PathOf("x.txt"), "abc", Utf8, false, true);
        appHost.FrameClock.Advance(Dt);
        // The fourth argument true appends, so "dé" follows "abc".
        writer = writer.Update(PathOf("x.txt"), "dé", Utf8, true, true);
        Assert.Equal("abcdé", File.ReadAllText(PathOf("x.txt")));

        var writer1 = FileWriter_String_1_P.Create(appHost.RootContext);
        int frame = 0;
        Frames(appHost, () =>
        {
            // This node takes the encoding before the text; the write flag is pulsed only in the
            // first frame.
            writer1 = writer1.Update(PathOf("s.txt"), Utf8, "abc", false, ++frame == 1, out _, out _, out var onCompleted);
            return onCompleted;
        });
        Assert.Equal("abc", File.ReadAllText(PathOf("s.txt")));

        var text = new System.Reactive.Subjects.Subject<string>();
        var reactive = FileWriter_String_Reactive_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // As with the byte writer, the subject is connected before the text is pushed.
        reactive = reactive.Update(PathOf("t.txt"), text, Utf8, false, out _, out _, out _);
        text.OnNext("héllo");
        Frames(appHost, () =>
        {
            reactive = reactive.Update(PathOf("t.txt"), text, Utf8, false, out _, out _, out var onCompleted);
            return onCompleted;
        });
        reactive.Dispose();
        Assert.Equal("héllo", File.ReadAllText(PathOf("t.txt")));
    }

    /// <summary>
    /// The source is shorter than the existing target, so reading back exactly "12345" shows that
    /// the copy replaces the whole target rather than overwriting its first five bytes and leaving
    /// "fghij".
    /// </summary>
    [Fact]
    public void FileCopierCopiesOverALongerTarget()
    {
        using var appHost = Host.Setup();
        File.WriteAllText(PathOf("a"), "12345");
        File.WriteAllText(PathOf("b"), "abcdefghij");
        var copier = FileCopier_P.Create(appHost.RootContext);
        int frame = 0;
        Frames(appHost, () =>
        {
            // The copy is pulsed on the second frame, after one frame with the flag false.
            copier = copier.Update(PathOf("a"), PathOf("b"), ++frame == 2, out _, out _, out var onCompleted);
            return onCompleted;
        });
        copier.Dispose();
        Assert.Equal("12345", File.ReadAllText(PathOf("b")));
    }

    /// <summary>
    /// Asks the OS for a free UDP port by binding to port 0 and reading back the port it assigned;
    /// the socket closes on return, so the port is likely free but not reserved when a node binds
    /// it later.
    /// </summary>
    static int FreePort()
    {
        using var s = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        s.Bind(new IPEndPoint(IPAddress.Loopback, 0));
        return ((IPEndPoint)s.LocalEndPoint).Port;
    }

    // IPAddress (a failed parse falls back to Any) and IPEndPointResolver.
    [Fact]
    public void IPAddressParsesAndResolverLooksUpTheHost()
    {
        using var appHost = Host.Setup();
        var node = IPAddress_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // A parsable address gives that address with isValid true.
        node = node.Update("127.0.0.1", out var result, out var isValid);
        Assert.Equal((IPAddress.Loopback, true), (result, isValid));
        appHost.FrameClock.Advance(Dt);
        node = node.Update("no address", out result, out isValid);
        Assert.Equal((IPAddress.Any, false), (result, isValid));

        var endPoint = IPEndPoint_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // IPEndPoint joins the address and port into one endpoint value.
        endPoint = endPoint.Update(IPAddress.Loopback, 4444, out var joined);
        Assert.Equal(new IPEndPoint(IPAddress.Loopback, 4444), joined);

        var resolver = IPEndPointResolver_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        resolver = resolver.Update("127.0.0.1", 8080, out var endPoints);
        // The resolver's output is an observable; Timeout turns a resolver that never emits into a
        // TimeoutException after 30 s instead of a hang, and Wait blocks only for the first
        // endpoint.
        var first = endPoints.Timeout(TimeSpan.FromSeconds(30)).FirstAsync().Wait();
        Assert.Equal(new IPEndPoint(IPAddress.Loopback, 8080), first);
    }

    [Fact]
    public void IPsListsUpAdaptersWithoutLoopback()
    {
        using var appHost = Host.Setup();
        var node = IPs_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        node = node.Update(false, false, out var addresses, out var names, out _, out var types, out var isUp);
        // The expected names rebuild the adapter selection the Names output is compared with:
        // adapters that are up, of type Ethernet, and with at least one IPv4 unicast address, in
        // the order GetAllNetworkInterfaces lists them.
        var expected = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
            .Where(n => n.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up
                && n.NetworkInterfaceType == System.Net.NetworkInformation.NetworkInterfaceType.Ethernet
                && n.GetIPProperties().UnicastAddresses.Any(a => a.Address.AddressFamily == AddressFamily.InterNetwork))
            .Select(n => n.Name);
        Assert.Equal(expected, names);
        // One address is listed for each listed adapter.
        Assert.Equal(names.Count, addresses.Count);
        Assert.All(isUp, Assert.True);
        // lo is the usual name of the loopback adapter on Linux.
        Assert.DoesNotContain("lo", names);
    }

    // IPs (Ethernet) and IPs (Wifi) list one adapter type each; IPs lists the Ethernet ones, then the Wifi ones.
    [Fact]
    public void IPsEthernetAndWifiListOneTypeEach()
    {
        using var appHost = Host.Setup();
        var all = IPs_P.Create(appHost.RootContext);
        var ethernet = IPs_Ethernet_P.Create(appHost.RootContext);
        var wifi = IPs_Wifi_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        all = all.Update(false, false, out var addresses, out var names, out _, out _, out _);
        ethernet = ethernet.Update(false, false, out var eAddresses, out var eNames, out var eDescriptions, out var eIsUp);
        wifi = wifi.Update(false, false, out var wAddresses, out var wNames, out var wDescriptions, out var wIsUp);
        Assert.Equal(addresses, eAddresses.Concat(wAddresses));
        Assert.Equal(names, eNames.Concat(wNames));
        // Every address output is a string that parses as an IP address.
        Assert.All(addresses, a => Assert.True(IPAddress.TryParse(a, out _)));
        // Each typed node gives one description for each address it lists.
        Assert.Equal(new[] { eAddresses.Count, wAddresses.Count }, new[] { eDescriptions.Count, wDescriptions.Count });
        // The IsUp outputs of the two typed nodes together hold one true for each address of the
        // combined node.
        Assert.Equal(eIsUp.Concat(wIsUp), addresses.Select(_ => true));
        Assert.DoesNotContain("lo", names);
    }

    // ToDatagram addresses the payload; an unparsable address gives 0.0.0.0.
    [Fact]
    public void ToDatagramAddressesThePayload()
    {
        using var appHost = Host.Setup();
        var node = ToDatagram_P.Create(appHost.RootContext);
        // Both cases keep port 4444; only the address changes, from one that parses to one that
        // does not.
        foreach (var (address, expected) in new[] { ("127.0.0.1", IPAddress.Loopback), ("nowhere", IPAddress.Any) })
        {
            // The same node instance is updated in both cases, so the second case also checks that
            // the new address replaces the first endpoint.
            appHost.FrameClock.Advance(Dt);
            node = node.Update(new byte[] { 1, 2, 3 }, address, 4444, out var datagram);
            Assert.Equal(new IPEndPoint(expected, 4444), datagram.RemoteEndPoint);
            Assert.Equal(new byte[] { 1, 2, 3 }, datagram.Payload.ToArray());
        }
    }

    // ToDatagrams turns each byte sequence of the input into a datagram to the given endpoint.
    [Fact]
    public void ToDatagramsAddressesEachPayload()
    {
        using var appHost = Host.Setup();
        var node = ToDatagrams_P.Create(appHost.RootContext);
        var input = new System.Reactive.Subjects.Subject<System.Collections.Generic.IEnumerable<byte>>();
        appHost.FrameClock.Advance(Dt);
        node = node.Update(input, "127.0.0.1", 4444, out var datagrams);
        var received = new System.Collections.Generic.List<VL.Lib.IO.Socket.Datagram>();
        using var subscription = datagrams.Subscribe(received.Add);
        input.OnNext(new byte[] { 1, 2, 3 });
        // Single is checked right after OnNext without running another frame, so the test expects
        // the datagram to be emitted while OnNext runs.
        var datagram = Assert.Single(received);
        Assert.Equal(new IPEndPoint(IPAddress.Loopback, 4444), datagram.RemoteEndPoint);
        Assert.Equal(new byte[] { 1, 2, 3 }, datagram.Payload.ToArray());
    }

    [Fact]
    public void UdpClientSendsToTheRemoteAddress()
    {
        using var appHost = Host.Setup();
        using var peer = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        peer.Bind(new IPEndPoint(IPAddress.Loopback, 0));
        // Receive below gives up with a SocketException after 30 s instead of blocking forever.
        peer.ReceiveTimeout = 30000;
        var port = ((IPEndPoint)peer.LocalEndPoint).Port;
        var client = UdpClient_P.Create(appHost.RootContext);
        bool isOpen = false;
        // Send is true only on frame 2, so a single datagram is expected; frame 3 runs the node
        // for one more frame after the pulse.
        for (int frame = 1; frame <= 3; frame++)
        {
            appHost.FrameClock.Advance(Dt);
            client = client.Update(Encoding.ASCII.GetBytes("abc"), frame == 2, "127.0.0.1", port, true, out isOpen);
        }
        var buffer = new byte[100];
        // Blocks until the datagram arrives; n is the number of bytes it held.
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
        // This first Update opens the socket before the peer sends; its outputs show no data and
        // no On Data yet, as asserted at the end.
        server = server.Update("127.0.0.1", port, "0.0.0.0", true, out _, out var before, out var onDataBefore);
        using var peer = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        // The peer socket is not bound beforehand; SendTo binds it to an ephemeral port, and the
        // server reports the sender's address, loopback here.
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
        // The payload arrives byte for byte as the peer sent it.
        Assert.Equal(new byte[] { 97, 98, 99 }, output.ToArray());
        Assert.Equal(IPAddress.Loopback, address);
    }

    /// <summary>
    /// libc pseudo-terminal calls: posix_openpt opens the master side, grantpt and unlockpt prepare
    /// the slave side, and ptsname gives the slave device path the serial node opens.
    /// </summary>
    [DllImport("libc")] static extern int posix_openpt(int flags);
    [DllImport("libc")] static extern int grantpt(int fd);
    [DllImport("libc")] static extern int unlockpt(int fd);
    [DllImport("libc")] static extern IntPtr ptsname(int fd);
    /// <summary>
    /// nint stands for the C size types, so read and write return a byte count or a negative value
    /// on error.
    /// </summary>
    [DllImport("libc")] static extern nint write(int fd, byte[] buffer, nint count);
    [DllImport("libc")] static extern nint read(int fd, byte[] buffer, nint count);
    [DllImport("libc")] static extern int close(int fd);

    [Fact]
    public void SerialPortReceivesAndSendsOverAPseudoTerminal()
    {
        using var appHost = Host.Setup();
        int master = posix_openpt(2 | 0x100); // O_RDWR | O_NOCTTY
        Assert.True(master >= 0 && grantpt(master) == 0 && unlockpt(master) == 0);
        // The node opens the slave device as its port, while the test reads and writes the master
        // descriptor directly.
        var port = new VL.Lib.IO.Ports.ComPort(Marshal.PtrToStringAnsi(ptsname(master)));
        var serial = SerialPort_P.Create(appHost.RootContext);
        Spread<byte> output = null;
        bool isOpen = false, send = false;
        var input = Spread<byte>.Create(1, 2);
        // Every input stays fixed except send: 8 data bits, one stop bit, no parity, no handshake,
        // 115200 baud.
        bool Update()
        {
            serial = serial.Update(input, send, 8, System.IO.Ports.StopBits.One, System.IO.Ports.Parity.None, System.IO.Ports.Handshake.None,
                false, false, false, 115200, port, true, out output, out var onData, out isOpen);
            return onData;
        }
        try
        {
            // Waits until the node reports the port open before writing to the master.
            Frames(appHost, () => { Update(); return isOpen; });
            write(master, new byte[] { 65, 84, 13 }, 3);
            // The bytes may come in more than one piece on a loaded machine: collect them.
            var got = new System.Collections.Generic.List<byte>();
            // Only frames with On Data add output, so a frame with no new data does not add stale
            // output again.
            Frames(appHost, () => { if (Update()) got.AddRange(output); return got.Count >= 3; });
            Assert.Equal(new byte[] { 65, 84, 13 }, got);
            // Send is true for a single Update, which sends the input bytes 1 and 2 to the slave
            // side.
            send = true;
            appHost.FrameClock.Advance(Dt);
            Update();
            var received = new System.Collections.Generic.List<byte>();
            // read blocks, so it runs on a task the test can wait on with a timeout; a result of
            // zero or less ends the loop.
            var reading = System.Threading.Tasks.Task.Run(() =>
            {
                var buffer = new byte[16];
                while (received.Count < 2)
                {
                    var n = read(master, buffer, buffer.Length);
                    if (n <= 0) return;
                    received.AddRange(buffer.Take((int)n));
                }
            });
            Assert.True(reading.Wait(30000));
            Assert.Equal(new byte[] { 1, 2 }, received);
        }
        finally
        {
            // The finally block disposes the node and closes the master even when an assertion
            // fails.
            serial.Dispose();
            close(master);
        }
    }

    // Tokenizer (FixedLength).
    [Fact]
    public void TokenizerFixedLengthCutsPackets()
    {
        using var appHost = Host.Setup();
        var tokenizer = Tokenizer_FixedLength_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // Ten bytes at Length 4 give two tokens, 1 to 4 and 5 to 8, while 9 and 10 stay buffered,
        // hence a buffer size of 2.
        tokenizer = tokenizer.Update(Enumerable.Range(1, 10).Select(i => (byte)i).ToArray(), 4, false, out var result, out var bufferSize, out _);
        Assert.Equal(new[] { new byte[] { 1, 2, 3, 4 }, new byte[] { 5, 6, 7, 8 } }, result.Select(t => t.ToArray()));
        Assert.Equal(2, bufferSize);
        // Exactly Length bytes make a cut: 2 buffered + 2 new give one token and an empty buffer.
        appHost.FrameClock.Advance(Dt);
        tokenizer = tokenizer.Update(new byte[] { 11, 12 }, 4, false, out result, out bufferSize, out _);
        Assert.Equal(new byte[] { 9, 10, 11, 12 }, result.Single());
        Assert.Equal(0, bufferSize);
        // A change of Length drops the buffer.
        appHost.FrameClock.Advance(Dt);
        // The buffer is empty after the previous cut, so three bytes at Length 2 give one token, 4
        // and 5, and leave 6 buffered.
        tokenizer = tokenizer.Update(new byte[] { 4, 5, 6 }, 2, false, out result, out bufferSize, out _);
        Assert.Equal(new byte[] { 4, 5 }, result.Single());
        Assert.Equal(1, bufferSize);
    }

    /// <summary>
    /// Supplies the conversion that the receivers' generic Update uses to turn each incoming string
    /// into bytes with the given encoding.
    /// </summary>
    struct TextAsBytes : VL.Reactive.IAdaptiveAsBytes<string>
    {
        /// <summary>
        /// Encodings.Get yields the encoding whose byte array is taken as the ReadOnlyMemory
        /// output.
        /// </summary>
        public static void AsBytes(string input, Encodings encoding, out ReadOnlyMemory<byte> output) => output = Encodings.Get(encoding).GetBytes(input);
    }

    // StringReceiver gives the last message of the frame, StringReceiver (Queued) one message a frame.
    [Fact]
    public void StringReceiversSplitTerminatedMessages()
    {
        using var appHost = Host.Setup();
        var input = new System.Reactive.Subjects.Subject<string>();
        var receiver = StringReceiver_P<string>.Create(appHost.RootContext);
        var queued = StringReceiver_Queued_P<string>.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        // Updated once before anything is pushed, so no message has arrived and On Data is false.
        receiver = receiver.Update<TextAsBytes>(input, "\r\n", Utf8, false, out _, out var onDataBefore, out _);
        queued = queued.Update<TextAsBytes>(input, "\r\n", Utf8, false, out _, out _, out _);
        // One push holds two messages ending in the terminator and an unterminated tail "ef".
        input.OnNext("ab\r\ncd\r\nef");
        var frames = Enumerable.Range(0, 3).Select(_ =>
        {
            appHost.FrameClock.Advance(Dt);
            // In the first frame last is "cd", the later of the two complete messages, and a
            // buffer size of 2 counts the bytes of "ef" still waiting for a terminator.
            receiver = receiver.Update<TextAsBytes>(input, "\r\n", Utf8, false, out var last, out var onData, out var bufferSize);
            // The queued receiver gives "ab" with "cd" still queued (length 1), then "cd" with an
            // empty queue, then "" once nothing is left.
            queued = queued.Update<TextAsBytes>(input, "\r\n", Utf8, false, out var result, out var queueLength, out _);
            return (last, onData, bufferSize, result, queueLength);
        }).ToArray();
        Assert.False(onDataBefore);
        Assert.Equal(("cd", true, 2), (frames[0].last, frames[0].onData, frames[0].bufferSize));
        // No new message arrives in the second frame, so On Data stays false.
        Assert.False(frames[1].onData);
        Assert.Equal(new[] { ("ab", 1), ("cd", 0), ("", 0) }, frames.Select(f => (f.result, f.queueLength)));
    }

    // Sends one datagram to the server on 127.0.0.1 and runs frames until its answer arrives.
    static byte[] AskServer(VL.Core.AppHost appHost, int port, Action frame)
    {
        // The client is not bound beforehand; SendTo binds it, so the server's reply comes back to
        // this socket.
        using var client = new System.Net.Sockets.Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
        client.ReceiveTimeout = 30000;
        client.SendTo(new byte[] { 120 }, new IPEndPoint(IPAddress.Loopback, port));
        var reply = new byte[64];
        // Receive blocks, so it runs on a task while Frames keeps updating the server; Take trims
        // the buffer to the received length.
        var receive = System.Threading.Tasks.Task.Run(() => reply.Take(client.Receive(reply)).ToArray());
        Frames(appHost, () => { frame(); return receive.IsCompleted; });
        return receive.Result;
    }

    // The clock sync servers answer with their time (and the client offset), the client takes its offset
    // from the answer, ClockSyncer takes no role on loopback.
    [Fact]
    public void ClockSyncOverLoopback()
    {
        using var appHost = Host.Setup();
        var port = FreePort();
        var server = ClockSyncServer_P.Create(appHost.RootContext);
        bool isOpen = false;
        appHost.FrameClock.Advance(Dt);
        // The server is opened with this first Update before any request is sent; 0.5 is the
        // client offset it sends back.
        server = server.Update("127.0.0.1", port, true, 0.5f, out isOpen, out _);
        // Taken before the request, so the time in the reply must fall between this and the time
        // read after it.
        var before = VL.Lib.Animation.Clocks.CurrentTime.Seconds;
        var reply = AskServer(appHost, port, () => server = server.Update("127.0.0.1", port, true, 0.5f, out isOpen, out _));
        server.Dispose();
        Assert.True(isOpen);
        // Twelve bytes: an 8-byte double time followed by a 4-byte float offset, as the reads
        // below take them.
        Assert.Equal(12, reply.Length);
        Assert.InRange(BitConverter.ToDouble(reply, 0), before, VL.Lib.Animation.Clocks.CurrentTime.Seconds);
        Assert.Equal(0.5f, BitConverter.ToSingle(reply, 8));

        // The server without Client Offset answers with the time alone.
        port = FreePort();
        // This server's Update takes no offset argument, and its reply is just the 8-byte time.
        var plain = ClockSyncServer_CUiB12ZYuLcLxCmY1NIxUV.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        plain = plain.Update("127.0.0.1", port, true, out isOpen, out _);
        reply = AskServer(appHost, port, () => plain = plain.Update("127.0.0.1", port, true, out isOpen, out _));
        plain.Dispose();
        Assert.True(isOpen);
        Assert.Equal(8, reply.Length);

        // A bad address keeps the socket closed.
        var closed = ClockSyncServer_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        closed = closed.Update("no address", FreePort(), true, 0f, out isOpen, out _);
        Assert.False(isOpen);

        // The client's clock runs at the server's time plus the offset the server sends.
        int serverPort = FreePort(), clientPort = FreePort();
        server = ClockSyncServer_P.Create(appHost.RootContext);
        var client = ClockSyncClient_C.Create(appHost.RootContext);
        double rtt = 0, offset = 0;
        // Server and client are updated in the same frame, so the client's request is answered
        // while the loop runs; rtt and offset come from the client's last Update.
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
        Assert.InRange(rtt, 0, 5);
        // The offset derived by the client must lie within one round trip of the 0.5 the server
        // sent.
        Assert.InRange(offset, 0.5 - rtt, 0.5 + rtt);
        // The client's clock reads the local current time shifted by the offset, within a 5 s
        // margin.
        Assert.InRange(((VL.Lib.Animation.IFrameClock)client).Time.Seconds, now + offset - 5, now + offset + 5);

        // ClockSyncer takes no role on a loopback address.
        var syncer = ClockSyncer_P.Create(appHost.RootContext);
        appHost.FrameClock.Advance(Dt);
        syncer = syncer.Update("127.0.0.1", FreePort(), 0f, true, out var clock, out isOpen, out _, out _, out _);
        Assert.False(isOpen);
        // Even without a role the node gives a clock.
        Assert.NotNull(clock);
        // Nor on an address that does not parse.
        appHost.FrameClock.Advance(Dt);
        syncer = syncer.Update("bogus", FreePort(), 0f, true, out clock, out isOpen, out _, out _, out _);
        syncer.Dispose();
        Assert.False(isOpen);
    }

    [Fact]
    public void SyncFrameCounterCountsUpAndResets()
    {
        using var appHost = Host.Setup();
        var counter = SyncFrameCounter_P.Create(appHost.RootContext);
        // Each call advances one frame and returns the counter value after Update; all other
        // inputs stay fixed.
        int Frame(bool up, bool reset)
        {
            appHost.FrameClock.Advance(Dt);
            counter = counter.Update(false, 1, 15, up, reset, 0, 0, false, out var value);
            return value;
        }
        // Array elements are evaluated left to right, so three counting frames give 1, 2 and 3,
        // and the reset frame gives 0.
        Assert.Equal(new[] { 1, 2, 3, 0 }, new[] { Frame(true, false), Frame(true, false), Frame(true, false), Frame(false, true) });
    }

    // Serves one file on 127.0.0.1 (any other path is not found) until disposed.
    sealed class FileServer : IDisposable
    {
        readonly System.Net.HttpListener listener = new System.Net.HttpListener();
        public readonly string Url;
        /// <summary>
        /// Incremented on the listener task and read with Volatile.Read on the test thread.
        /// </summary>
        int answered;
        public int Answered => System.Threading.Volatile.Read(ref answered);
        public FileServer(byte[] content)
        {
            // The port comes from a TcpListener bound to port 0 and stopped again, so it is only
            // likely to still be free.
            Url = $"http://127.0.0.1:{FreeTcpPort()}/";
            listener.Prefixes.Add(Url);
            listener.Start();
            System.Threading.Tasks.Task.Run(async () =>
            {
                while (listener.IsListening)
                {
                    System.Net.HttpListenerContext context;
                    // GetContextAsync throws once the listener is closed, which ends the loop.
                    try { context = await listener.GetContextAsync(); } catch { return; }
                    var found = context.Request.Url.AbsolutePath == "/f.bin";
                    context.Response.StatusCode = found ? 200 : 404;
                    if (found)
                        context.Response.OutputStream.Write(content);
                    context.Response.Close();
                    // Counted after the response is closed, so Answered > 0 means a full reply has
                    // been sent.
                    System.Threading.Interlocked.Increment(ref answered);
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
        /// <summary>
        /// Closing the listener stops listening and ends the serving loop.
        /// </summary>
        public void Dispose() => listener.Close();
    }

    // FileDownloader downloads on the rising edge of Download; a missing remote file never completes.
    [Fact]
    public void FileDownloaderDownloadsOnTheRisingEdge()
    {
        using var appHost = Host.Setup();
        // 200000 bytes whose values run 0 to 255 and wrap around through the byte cast.
        var content = Enumerable.Range(0, 200000).Select(i => (byte)i).ToArray();
        using var server = new FileServer(content);
        var downloader = _VL_HTTP_.IO.HTTP.FileDownloader_P.Create(appHost.RootContext);
        var target = PathOf("sub/f.bin");
        // retries starts at -1, so the final assertion of 0 shows the node set it.
        int frame = 0, completions = 0, retries = -1;
        bool Frame(string remoteName, int pulseFrame)
        {
            // Download is true only in the frame whose number is pulseFrame; frame counts every
            // call since the last reset.
            downloader = downloader.Update(null, server.Url + remoteName, target, ++frame == pulseFrame, 0, out _, out _, out var onCompleted, out retries);
            if (onCompleted) completions++;
            return onCompleted;
        }
        // Missing: wait until the server has answered 404, then some more frames; no completion, no file.
        Frames(appHost, () => { Frame("missing.bin", 1); return server.Answered > 0; });
        // Twenty more frames after the 404 give the node time to react; neither a completion nor a
        // target file may appear.
        for (int i = 0; i < 20; i++)
        {
            appHost.FrameClock.Advance(Dt);
            Frame("missing.bin", 1);
            System.Threading.Thread.Sleep(5);
        }
        Assert.Equal(0, completions);
        Assert.False(File.Exists(target));

        // Resets the count so the pulse for the second download falls on the second frame of this
        // run, after one frame with Download false.
        frame = 0;
        Frames(appHost, () => Frame("f.bin", 2));
        downloader.Dispose_();
        Assert.Equal(1, completions);
        Assert.Equal(content, File.ReadAllBytes(target));
        // The file was fetched on the first attempt, without retries.
        Assert.Equal(0, retries);
    }
}
