using System;
using System.Net.Sockets;
using XNetSocketClient.Common.Commands;

namespace XNetSocketClient
{
    /// <summary>
    /// Parameters of a link: the local virtual COM port and the kind of device looked for.
    /// </summary>
    public class XNetConnectParams
    {
        public int ComPort;
        public DeviceType DevType;

        public XNetConnectParams(int comPort, DeviceType devType)
        {
            ComPort = comPort;
            DevType = devType;
        }
    }

    /// <summary>
    /// TCP transport to the X-Net service.
    /// </summary>
    public class CommTcp : IComm
    {
        readonly string ip;
        readonly int port;
        TcpClient client;

        public CommTcp(string ip, int port)
        {
            this.ip = ip;
            this.port = port;
        }

        public int ReceiveTimeout { get; set; } = 5000;

        public bool Connect()
        {
            Close();
            client = new TcpClient();
            client.Connect(ip, port);
            client.ReceiveTimeout = ReceiveTimeout;
            return true;
        }

        public void Close()
        {
            if (client != null) client.Close();
            client = null;
        }

        public bool IsConnect()
        {
            return client != null && client.Connected;
        }

        public int Send(byte[] buf, int offset, int size)
        {
            client.GetStream().Write(buf, offset, size);
            return size;
        }

        public int Recv(byte[] buf, int offset, int size)
        {
            return client.GetStream().Read(buf, offset, size);
        }

        public int Recv(byte[] buf, int recvTimeout)
        {
            client.ReceiveTimeout = recvTimeout;
            try { return Recv(buf, 0, buf.Length); }
            finally { client.ReceiveTimeout = ReceiveTimeout; }
        }
    }

    /// <summary>
    /// A link to one device through the X-Net service: frames are [length 2 bytes big-endian][body].
    /// </summary>
    public class XNet
    {
        readonly XNetConnectParams param;
        readonly IComm comm;
        readonly object sync = new object();

        public ushort Net { get; private set; }
        public ushort Station { get; private set; }

        public XNet(XNetConnectParams param, IComm comm)
        {
            this.param = param;
            this.comm = comm;
        }

        internal byte[] Request(byte[] body)
        {
            lock (sync)
            {
                var frame = new byte[body.Length + 2];
                frame[0] = (byte)(body.Length >> 8);
                frame[1] = (byte)body.Length;
                Array.Copy(body, 0, frame, 2, body.Length);
                comm.Send(frame, 0, frame.Length);
                var len = RecvFull(2);
                return RecvFull((len[0] << 8) | len[1]);
            }
        }

        byte[] RecvFull(int n)
        {
            var buf = new byte[n];
            for (int i = 0; i < n;)
            {
                int r = comm.Recv(buf, i, n - i);
                if (r <= 0) throw new XNetException { ErrNo = 501 };
                i += r;
            }
            return buf;
        }

        /// <summary>
        /// Looks for the device on the link's COM port; true when the service found one.
        /// </summary>
        public bool Connect_Find_Device()
        {
            byte type = 3, series = 0;
            switch (param.DevType)
            {
                case DeviceType.GBOX_4G: type = 20; series = 1; break;
                case DeviceType.WBOX: type = 20; series = 2; break;
            }
            var r = Request(new byte[] { 0, (byte)param.ComPort, type, series, 0 });
            if (r.Length < 9 || r[0] != 0) return false;
            Net = (ushort)((r[4] << 8) | r[5]);
            Station = (ushort)((r[6] << 8) | r[7]);
            return true;
        }

        public void Disconnect()
        {
            comm.Close();
        }

        public void ReadNet(string hexAddr, short[] buf)
        {
            ReadRegs(1, Convert.ToInt32(hexAddr, 16), buf);
        }

        public void WriteNet(string hexAddr, short[] buf)
        {
            WriteRegs(1, Convert.ToInt32(hexAddr, 16), buf);
        }

        /// <summary>
        /// Register access; space 0 holds bit areas, space 1 word areas.
        /// </summary>
        internal void ReadRegs(byte space, int addr, short[] buf)
        {
            var r = Request(RegHeader(2, space, addr, buf.Length, 0));
            Check(r);
            for (int i = 0; i < buf.Length && 2 + 2 * i < r.Length; i++)
                buf[i] = (short)(r[1 + 2 * i] | (r[2 + 2 * i] << 8));
        }

        internal void WriteRegs(byte space, int addr, short[] buf)
        {
            var body = RegHeader(3, space, addr, buf.Length, buf.Length * 2);
            for (int i = 0; i < buf.Length; i++)
            {
                body[8 + 2 * i] = (byte)buf[i];
                body[9 + 2 * i] = (byte)(buf[i] >> 8);
            }
            Check(Request(body));
        }

        static byte[] RegHeader(byte op, byte space, int addr, int count, int extra)
        {
            return new byte[8 + extra].Fill(op, space, (byte)(addr >> 24), (byte)(addr >> 16), (byte)(addr >> 8), (byte)addr, (byte)(count >> 8), (byte)count);
        }

        internal static void Check(byte[] reply)
        {
            if (reply.Length == 0 || reply[0] != 0)
                throw new XNetException { ErrNo = 500 + (reply.Length == 0 ? 0xFF : reply[0]) };
        }

        byte[] ConfigHeader(byte rw, byte cfgType, byte comNum, int extra)
        {
            int head = cfgType == 1 ? 8 : 7;
            var body = new byte[head + extra].Fill(1, (byte)(Net >> 8), (byte)Net, (byte)(Station >> 8), (byte)Station, rw, cfgType);
            if (cfgType == 1) body[7] = comNum;
            return body;
        }

        /// <summary>
        /// Reads configuration block cfgType (of port comNum when useCom) into buf.
        /// </summary>
        public void ConfigNetworkType_Read(byte cfgType, bool useCom, byte comNum, byte[] buf)
        {
            var data = ReadBlock(cfgType, useCom ? comNum : (byte)0);
            Array.Copy(data, 0, buf, 0, Math.Min(data.Length, buf.Length));
        }

        internal byte[] ReadBlock(byte cfgType, byte comNum)
        {
            var r = Request(ConfigHeader(0, cfgType, comNum, 0));
            Check(r);
            var data = new byte[r.Length - 1];
            Array.Copy(r, 1, data, 0, data.Length);
            return data;
        }

        public void ConfigNetworkType_Write(byte cfgType, bool useCom, byte comNum, byte[] buf)
        {
            var body = ConfigHeader(1, cfgType, useCom ? comNum : (byte)0, buf.Length);
            Array.Copy(buf, 0, body, body.Length - buf.Length, buf.Length);
            Check(Request(body));
        }

        public T ExecuteCommand<T>(T cmd) where T : XNetCommand
        {
            cmd.Execute(this);
            return cmd;
        }
    }

    static class XNetBytes
    {
        internal static byte[] Fill(this byte[] buf, params byte[] head)
        {
            Array.Copy(head, buf, head.Length);
            return buf;
        }
    }

    /// <summary>
    /// Register access by area and offset over an XNet link.
    /// </summary>
    public class XNetComm
    {
        readonly XNet net;

        public XNetComm(XNet net)
        {
            this.net = net;
        }

        public void Read(PLCRegType regType, int offset, short[] buf)
        {
            net.ReadRegs(Space(regType), CommandDefine.StartAddress_PLCReg[regType] + offset, buf);
        }

        public void Write(PLCRegType regType, int offset, short[] buf)
        {
            net.WriteRegs(Space(regType), CommandDefine.StartAddress_PLCReg[regType] + offset, buf);
        }

        static byte Space(PLCRegType regType)
        {
            return (byte)((byte)regType < 128 ? 0 : 1);
        }
    }
}
