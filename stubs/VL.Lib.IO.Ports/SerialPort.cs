// Stand-in for the runtime's serial port nodes: ComPort names a port; SerialPort opens the port with the given
// settings while Open is set (and reopens it when a setting changes); Sender writes each pushed byte spread to the
// port; Receiver pushes the bytes that arrive on the port, as they come, into one stable observable.
using System;
using System.IO.Ports;
using System.Reactive.Subjects;
using System.Threading;
using VL.Core;
using VL.Lib.Collections;
using Port = System.IO.Ports.SerialPort;

namespace VL.Lib.IO.Ports
{
    public sealed class ComPort
    {
        public ComPort(string name) { Name = name ?? string.Empty; }
        public string Name { get; }
        public override string ToString() => Name;
    }

    public sealed class SerialPort : IDisposable
    {
        Port port;
        object settings;
        (bool Dtr, bool Rts, bool Break) lines;

        public bool IsOpen => port != null && port.IsOpen;

        public Port Update(ComPort portName, int baudrate, int dataBits, StopBits stopBits, Parity parity, Handshake handshake, bool dtrEnable, bool rtsEnable, bool breakState, bool open)
        {
            var wanted = (portName?.Name, baudrate, dataBits, stopBits, parity, handshake);
            if (port != null && (!open || !Equals(wanted, settings)))
                Dispose();
            if (open && port is null && !string.IsNullOrEmpty(portName?.Name))
            {
                var p = new Port(portName.Name, baudrate, parity, dataBits, stopBits) { Handshake = handshake };
                try
                {
                    p.Open();
                    port = p;
                    settings = wanted;
                    lines = default;
                }
                catch (Exception e) when (e is System.IO.IOException || e is UnauthorizedAccessException || e is ArgumentException)
                {
                    p.Dispose();
                }
            }
            if (port != null)
            {
                // The lines are set when they differ from what was last set (all off after opening).
                try
                {
                    if (lines.Dtr != dtrEnable) port.DtrEnable = dtrEnable;
                    if (lines.Rts != rtsEnable && handshake != Handshake.RequestToSend && handshake != Handshake.RequestToSendXOnXOff) port.RtsEnable = rtsEnable;
                    if (lines.Break != breakState) port.BreakState = breakState;
                }
                catch (System.IO.IOException) { }
                lines = (dtrEnable, rtsEnable, breakState);
            }
            return port;
        }

        public void Dispose()
        {
            port?.Dispose();
            port = null;
        }
    }

    public sealed class Sender : IDisposable
    {
        Port port;
        IObservable<Spread<byte>> source;
        IDisposable subscription;

        public Sender(NodeContext nodeContext) { }

        public void Update(Port port, IObservable<Spread<byte>> data)
        {
            if (ReferenceEquals(port, this.port) && ReferenceEquals(data, source))
                return;
            Dispose();
            this.port = port;
            source = data;
            if (port is null || data is null)
                return;
            subscription = data.Subscribe(bytes =>
            {
                var array = (bytes ?? Spread<byte>.Empty).AsImmutableArray();
                try { if (port.IsOpen) port.BaseStream.Write(array.AsSpan()); }
                catch (Exception e) when (e is System.IO.IOException || e is InvalidOperationException || e is ObjectDisposedException) { }
            });
        }

        public void Dispose()
        {
            subscription?.Dispose();
            subscription = null;
        }
    }

    public sealed class Receiver : IDisposable
    {
        readonly Subject<Spread<byte>> data = new Subject<Spread<byte>>();
        Port port;
        Thread thread;

        public IObservable<Spread<byte>> Data => data;

        public void Update(Port port)
        {
            if (ReferenceEquals(port, this.port))
                return;
            this.port = port;
            if (port is null)
                return;
            thread = new Thread(() =>
            {
                var buffer = new byte[4096];
                while (ReferenceEquals(port, this.port))
                {
                    int n;
                    try { n = port.BaseStream.Read(buffer, 0, buffer.Length); }
                    catch (Exception) { return; }
                    if (n <= 0)
                        return;
                    data.OnNext(buffer.AsSpan(0, n).ToArray().ToSpread());
                }
            }) { IsBackground = true, Name = "SerialReceiver" };
            thread.Start();
        }

        public void Dispose() => port = null;
    }
}
