using System;
using System.IO;
using System.Net.Sockets;
using Support.InstInfoNS;

namespace PIDLib.Devices.ModbusClients
{
    /// <summary>
    /// Modbus TCP client of a PLC. The register area goes in the unit identifier of each request;
    /// the address in the request is the offset in that area.
    /// </summary>
    public class ModbusTcpClient : IModbusClient
    {
        readonly TcpClient _tcp;
        readonly NetworkStream _stream;
        ushort _transaction;

        public event Action<bool> ClientStateChanged;

        public ModbusTcpClient(string host, int port = 502)
        {
            _tcp = new TcpClient(host, port);
            _stream = _tcp.GetStream();
        }

        byte[] Request(InternalRegTypeEnum area, byte function, ushort start, ushort count, byte[] data)
        {
            var pdu = new MemoryStream();
            pdu.WriteByte(function);
            pdu.WriteByte((byte)(start >> 8)); pdu.WriteByte((byte)start);
            pdu.WriteByte((byte)(count >> 8)); pdu.WriteByte((byte)count);
            if (data != null) { pdu.WriteByte((byte)data.Length); pdu.Write(data, 0, data.Length); }
            var body = pdu.ToArray();
            var id = ++_transaction;
            var frame = new byte[7 + body.Length];
            frame[0] = (byte)(id >> 8); frame[1] = (byte)id;
            frame[4] = (byte)((body.Length + 1) >> 8); frame[5] = (byte)(body.Length + 1);
            frame[6] = (byte)area;
            body.CopyTo(frame, 7);
            _stream.Write(frame, 0, frame.Length);
            var head = ReadExact(7);
            var reply = ReadExact(((head[4] << 8) | head[5]) - 1);
            if ((reply[0] & 0x80) != 0)
                throw new IOException("Modbus exception " + reply[1]);
            return reply;
        }

        byte[] ReadExact(int n)
        {
            var buf = new byte[n];
            for (int got = 0; got < n;)
            {
                int r = _stream.Read(buf, got, n - got);
                if (r <= 0) throw new IOException("connection closed");
                got += r;
            }
            return buf;
        }

        public ushort[] ReadMultipleRegisters(InternalRegTypeEnum registerType, ushort startAddress, ushort numberOfPoints)
        {
            var reply = Request(registerType, 3, startAddress, numberOfPoints, null);
            var ret = new ushort[numberOfPoints];
            for (int i = 0; i < ret.Length; i++) ret[i] = (ushort)((reply[2 + 2 * i] << 8) | reply[3 + 2 * i]);
            return ret;
        }

        public bool[] ReadMultipleCoils(InternalRegTypeEnum registerType, ushort startAddress, ushort numberOfPoints)
        {
            var reply = Request(registerType, 1, startAddress, numberOfPoints, null);
            var ret = new bool[numberOfPoints];
            for (int i = 0; i < ret.Length; i++) ret[i] = (reply[2 + i / 8] & (1 << (i % 8))) != 0;
            return ret;
        }

        public void WriteMultipleRegisters(InternalRegTypeEnum registerType, ushort startAddress, ushort[] data)
        {
            var bytes = new byte[data.Length * 2];
            for (int i = 0; i < data.Length; i++) { bytes[2 * i] = (byte)(data[i] >> 8); bytes[2 * i + 1] = (byte)data[i]; }
            Request(registerType, 16, startAddress, (ushort)data.Length, bytes);
        }

        public void WriteMultipleCoils(InternalRegTypeEnum registerType, ushort startAddress, bool[] data)
        {
            var bytes = new byte[(data.Length + 7) / 8];
            for (int i = 0; i < data.Length; i++) if (data[i]) bytes[i / 8] |= (byte)(1 << (i % 8));
            Request(registerType, 15, startAddress, (ushort)data.Length, bytes);
        }

        public bool IsOpen() => _tcp.Connected;

        public bool IsRuning() => _tcp.Connected;
    }
}
