// Stand-in for the X-Net communication service: a plain TCP server on 127.0.0.1 that keeps the configuration blocks and registers written to it and gives them back.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace XNetService
{
    /// <summary>
    /// Frames are [length, 2 bytes big-endian][body]; replies are framed the same way. Bodies:
    /// 0 find [0,com,type,series,model] and 7 find by ID [7,com,id(10)] answer [st,type,series,model,net(2),id(2),com];
    /// 1 config block [1,net(2),id(2),rw,type,(com when type==1),data...] answers [st,data...];
    /// 2/3 register read/write [op,space,addr(4),count(2),(words LE)] answer [st,(words LE)];
    /// 128 close, 129/130 assign/release a COM port answer [0].
    /// </summary>
    public static class XNetServer
    {
        static readonly object sync = new object();
        static TcpListener listener;
        static readonly Dictionary<int, byte[]> blocks = new Dictionary<int, byte[]>();
        static readonly Dictionary<long, short> regs = new Dictionary<long, short>();
        static readonly HashSet<byte> comPorts = new HashSet<byte>();
        static byte devType = 3, devSeries = 1, devModel = 1;
        static byte[] devId = new byte[10];

        /// <summary>Net and station number of the device behind the service.</summary>
        public static ushort Net = 1, Id = 1;

        public static bool IsActive { get { return listener != null; } }

        public static bool Start(int port)
        {
            lock (sync)
            {
                if (listener != null) return true;
                var l = new TcpListener(IPAddress.Loopback, port);
                try { l.Start(); }
                catch (SocketException) { return false; }
                listener = l;
                new Thread(() => AcceptLoop(l)) { IsBackground = true, Name = "XNetServer" }.Start();
                return true;
            }
        }

        public static void Stop()
        {
            lock (sync)
            {
                if (listener == null) return;
                listener.Stop();
                listener = null;
            }
        }

        static void AcceptLoop(TcpListener l)
        {
            while (true)
            {
                TcpClient c;
                try { c = l.AcceptTcpClient(); }
                catch (Exception) { return; }
                new Thread(() => Serve(c)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient c)
        {
            using (c)
            {
                var s = c.GetStream();
                try
                {
                    while (true)
                    {
                        byte[] len = ReadFull(s, 2);
                        if (len == null) return;
                        byte[] body = ReadFull(s, (len[0] << 8) | len[1]);
                        if (body == null) return;
                        byte[] reply;
                        lock (sync) reply = Handle(body);
                        s.Write(new byte[] { (byte)(reply.Length >> 8), (byte)reply.Length }, 0, 2);
                        s.Write(reply, 0, reply.Length);
                    }
                }
                catch (IOException) { }
            }
        }

        static byte[] ReadFull(Stream s, int n)
        {
            var b = new byte[n];
            for (int i = 0; i < n;)
            {
                int r = s.Read(b, i, n - i);
                if (r <= 0) return null;
                i += r;
            }
            return b;
        }

        static byte[] Handle(byte[] b)
        {
            if (b.Length == 0) return new byte[] { 0xFF };
            switch (b[0])
            {
                case 0:
                case 7:
                    if (b.Length < 2) return new byte[] { 0xFF };
                    if (b[0] == 0 && b.Length >= 5 && b[2] != 0)
                    {
                        devType = b[2]; devSeries = b[3]; devModel = b[4];
                    }
                    if (b[0] == 7 && b.Length >= 12)
                    {
                        Array.Copy(b, 2, devId, 0, 10);
                    }
                    return new byte[] { 0, devType, devSeries, devModel, (byte)(Net >> 8), (byte)Net, (byte)(Id >> 8), (byte)Id, b[1] };
                case 1:
                    return Config(b);
                case 2:
                case 3:
                    return Registers(b);
                case 129:
                    if (b.Length > 1) comPorts.Add(b[1]);
                    return new byte[] { 0 };
                case 130:
                    if (b.Length > 1) comPorts.Remove(b[1]);
                    return new byte[] { 0 };
                case 128:
                    return new byte[] { 0 };
                default:
                    return new byte[] { 0xFF };
            }
        }

        static byte[] Config(byte[] b)
        {
            if (b.Length < 7) return new byte[] { 0xFF };
            if (((b[1] << 8) | b[2]) != Net || ((b[3] << 8) | b[4]) != Id) return new byte[] { 1 };
            byte type = b[6];
            int head = 7;
            byte com = 0;
            if (type == 1)
            {
                if (b.Length < 8) return new byte[] { 0xFF };
                com = b[7];
                head = 8;
            }
            int key = (type << 8) | com;
            if (b[5] == 1)
            {
                var data = new byte[b.Length - head];
                Array.Copy(b, head, data, 0, data.Length);
                blocks[key] = data;
                return new byte[] { 0 };
            }
            byte[] stored;
            blocks.TryGetValue(key, out stored);
            stored = stored ?? new byte[0];
            var reply = new byte[1 + stored.Length];
            Array.Copy(stored, 0, reply, 1, stored.Length);
            return reply;
        }

        static byte[] Registers(byte[] b)
        {
            if (b.Length < 8) return new byte[] { 0xFF };
            long space = (long)b[1] << 32;
            int addr = (b[2] << 24) | (b[3] << 16) | (b[4] << 8) | b[5];
            int count = (b[6] << 8) | b[7];
            if (b[0] == 3)
            {
                if (b.Length < 8 + 2 * count) return new byte[] { 0xFF };
                for (int i = 0; i < count; i++)
                    regs[space | (uint)(addr + i)] = (short)(b[8 + 2 * i] | (b[9 + 2 * i] << 8));
                return new byte[] { 0 };
            }
            var reply = new byte[1 + 2 * count];
            for (int i = 0; i < count; i++)
            {
                short v;
                regs.TryGetValue(space | (uint)(addr + i), out v);
                reply[1 + 2 * i] = (byte)v;
                reply[2 + 2 * i] = (byte)(v >> 8);
            }
            return reply;
        }
    }
}
