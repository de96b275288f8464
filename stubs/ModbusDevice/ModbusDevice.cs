// Stand-in for a PLC over Modbus TCP on 127.0.0.1: keeps the coils and registers written (per unit id = register area) and reads them back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ModbusDevice
{
    public class ModbusDevice : IDisposable
    {
        readonly TcpListener _listener;
        readonly Dictionary<int, bool> _coils = new Dictionary<int, bool>();
        readonly Dictionary<int, ushort> _registers = new Dictionary<int, ushort>();

        public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

        public ModbusDevice(int port = 0)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
            _listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public bool Coil(byte unit, int addr) { lock (_coils) { _coils.TryGetValue(unit << 16 | addr, out var v); return v; } }
        public ushort Register(byte unit, int addr) { lock (_registers) { _registers.TryGetValue(unit << 16 | addr, out var v); return v; } }

        void Accept()
        {
            try
            {
                while (true)
                {
                    var c = _listener.AcceptTcpClient();
                    new Thread(() => Serve(c)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        static byte[] ReadExact(Stream s, int n)
        {
            var buf = new byte[n];
            for (int got = 0; got < n;)
            {
                int r = s.Read(buf, got, n - got);
                if (r <= 0) throw new IOException();
                got += r;
            }
            return buf;
        }

        void Serve(TcpClient client)
        {
            using (client)
            {
                var s = client.GetStream();
                try
                {
                    while (true)
                    {
                        var head = ReadExact(s, 7);
                        var pdu = ReadExact(s, ((head[4] << 8) | head[5]) - 1);
                        var reply = Handle(head[6], pdu);
                        var frame = new byte[7 + reply.Length];
                        Array.Copy(head, frame, 4);
                        frame[4] = (byte)((reply.Length + 1) >> 8); frame[5] = (byte)(reply.Length + 1); frame[6] = head[6];
                        reply.CopyTo(frame, 7);
                        s.Write(frame, 0, frame.Length);
                    }
                }
                catch (IOException) { }
            }
        }

        byte[] Handle(byte unit, byte[] pdu)
        {
            int fn = pdu[0], start = (pdu[1] << 8) | pdu[2], count = (pdu[3] << 8) | pdu[4];
            int key = unit << 16 | start;
            switch (fn)
            {
                case 1:
                    {
                        var r = new byte[2 + (count + 7) / 8];
                        r[0] = 1; r[1] = (byte)(r.Length - 2);
                        lock (_coils)
                            for (int i = 0; i < count; i++)
                                if (_coils.TryGetValue(key + i, out var b) && b) r[2 + i / 8] |= (byte)(1 << (i % 8));
                        return r;
                    }
                case 3:
                    {
                        var r = new byte[2 + 2 * count];
                        r[0] = 3; r[1] = (byte)(2 * count);
                        lock (_registers)
                            for (int i = 0; i < count; i++)
                            {
                                _registers.TryGetValue(key + i, out var v);
                                r[2 + 2 * i] = (byte)(v >> 8); r[3 + 2 * i] = (byte)v;
                            }
                        return r;
                    }
                case 15:
                    lock (_coils)
                        for (int i = 0; i < count; i++) _coils[key + i] = (pdu[6 + i / 8] & (1 << (i % 8))) != 0;
                    return new byte[] { 15, pdu[1], pdu[2], pdu[3], pdu[4] };
                case 16:
                    lock (_registers)
                        for (int i = 0; i < count; i++) _registers[key + i] = (ushort)((pdu[6 + 2 * i] << 8) | pdu[7 + 2 * i]);
                    return new byte[] { 16, pdu[1], pdu[2], pdu[3], pdu[4] };
                default:
                    return new byte[] { (byte)(fn | 0x80), 1 };
            }
        }

        public void Dispose() => _listener.Stop();
    }
}
