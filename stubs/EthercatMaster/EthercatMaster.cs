// Stand-in for the PLC's EtherCAT master: answers the request files of the EtherCAT screens (block files
// "ETH\0", count, blocks {ushort type, ushort element size, uint count, data padded to 4}) from the slaves it keeps.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EthercatMasterStandIn
{
    public class Slave
    {
        public int VendorId, ProductCode, RevisionNo;
        public byte[] Sii = new byte[0];
        public byte[] SdoList = new byte[0];
        /// <summary>ESC register memory (byte address -> byte).</summary>
        public Dictionary<int, byte> Esc = new Dictionary<int, byte>();
        /// <summary>CoE objects (index, subindex) -> value bytes.</summary>
        public Dictionary<Tuple<int, int>, byte[]> Objects = new Dictionary<Tuple<int, int>, byte[]>();
    }

    public class EthercatMaster
    {
        public readonly List<Slave> Slaves = new List<Slave>();
        /// <summary>Last configuration file downloaded (EtherCATConfig, mode 2); uploads (mode 1) give it back.</summary>
        public byte[] Config;
        public readonly List<byte[]> Requests = new List<byte[]>();

        private class Block { public ushort Type, Size; public uint Count; public byte[] Data; }

        private static List<Block> Parse(byte[] buf)
        {
            var list = new List<Block>();
            if (buf == null || buf.Length < 8 || buf[0] != 'E' || buf[1] != 'T' || buf[2] != 'H') throw new InvalidDataException("not a request file");
            uint n = BitConverter.ToUInt32(buf, 4);
            int pos = 8;
            for (int i = 0; i < n; i++)
            {
                var b = new Block { Type = BitConverter.ToUInt16(buf, pos), Size = BitConverter.ToUInt16(buf, pos + 2), Count = BitConverter.ToUInt32(buf, pos + 4) };
                int len = b.Size * (int)b.Count;
                b.Data = new byte[len];
                Array.Copy(buf, pos + 8, b.Data, 0, len);
                list.Add(b);
                pos += 8 + ((len + 3) & ~3);
            }
            return list;
        }

        private static void Add(MemoryStream ms, ref int count, ushort type, ushort size, byte[] data)
        {
            ms.Write(BitConverter.GetBytes(type), 0, 2);
            ms.Write(BitConverter.GetBytes(size), 0, 2);
            ms.Write(BitConverter.GetBytes((uint)(data.Length / size)), 0, 4);
            ms.Write(data, 0, data.Length);
            ms.Write(new byte[((data.Length + 3) & ~3) - data.Length], 0, ((data.Length + 3) & ~3) - data.Length);
            count++;
        }

        /// <summary>Answers one request file; the reply carries block 0xFFF1 {status, func, error, progress, slave}.</summary>
        public byte[] Handle(byte[] request)
        {
            Requests.Add(request);
            var blocks = Parse(request);
            var head = blocks.First(b => b.Type == 0xFFF0).Data;
            byte mode = head[0], func = head[1];
            ushort slaveIndex = BitConverter.ToUInt16(head, 4);
            Slave slave = slaveIndex < Slaves.Count ? Slaves[slaveIndex] : null;
            byte status = 0, err = 0;
            var body = new MemoryStream();
            int count = 0;
            switch (func)
            {
                case 1: // EtherCATConfig: 2 = download (keep), 1 = upload (give back)
                    if (mode == 2) Config = request;
                    else if (Config != null)
                        foreach (var b in Parse(Config).Where(b => b.Type != 0xFFF0)) Add(body, ref count, b.Type, b.Size, b.Data);
                    else status = 1;
                    break;
                case 2: // CoE online: 0 = read, 1 = write
                    {
                        var items = blocks.First(b => b.Type == 6);
                        var inBuf = blocks.FirstOrDefault(b => b.Type == 7);
                        var outItems = (byte[])items.Data.Clone();
                        int total = 0;
                        for (int i = 0; i < items.Count; i++) total = Math.Max(total, BitConverter.ToUInt16(items.Data, i * 8 + 6) + ((items.Data[i * 8 + 1] + 31) / 32) * 4);
                        var outBuf = new byte[Math.Max(total, 4)];
                        for (int i = 0; i < items.Count; i++)
                        {
                            int o = i * 8, bytes = (items.Data[o + 1] + 7) / 8, off = BitConverter.ToUInt16(items.Data, o + 6);
                            var key = Tuple.Create((int)BitConverter.ToUInt16(items.Data, o + 2), (int)items.Data[o + 4]);
                            if (slave == null) { outItems[o + 5] = 1; BitConverter.GetBytes(900).CopyTo(outBuf, off); continue; }
                            if (mode == 1 && inBuf != null) slave.Objects[key] = inBuf.Data.Skip(off).Take(bytes).ToArray();
                            byte[] v;
                            if (slave.Objects.TryGetValue(key, out v)) { outItems[o + 5] = 0; Array.Copy(v, 0, outBuf, off, Math.Min(v.Length, outBuf.Length - off)); }
                            else { outItems[o + 5] = 1; BitConverter.GetBytes(0x06020000).CopyTo(outBuf, off); }
                        }
                        Add(body, ref count, 6, 8, outItems);
                        Add(body, ref count, 7, 1, outBuf);
                    }
                    break;
                case 3: // ESC registers: 0 = read Length bytes, 1 = write one word
                    {
                        var p = blocks.First(b => b.Type == 0).Data;
                        int start = BitConverter.ToUInt16(p, 0), len = BitConverter.ToUInt16(p, 2);
                        if (slave == null) { status = 1; err = 1; break; }
                        if (mode == 1) { slave.Esc[start] = p[4]; slave.Esc[start + 1] = p[5]; }
                        var words = new byte[(len + 1) & ~1];
                        for (int i = 0; i < words.Length; i++) { byte v; words[i] = slave.Esc.TryGetValue(start + i, out v) ? v : (byte)0; }
                        Add(body, ref count, 0, 2, words);
                    }
                    break;
                case 4: // scan family: 3 = scan all, 0 = read SII, 1 = write SII, 2 = read SDO list
                    if (mode == 3)
                    {
                        var ids = new MemoryStream();
                        foreach (var s in Slaves) foreach (var v in new[] { s.VendorId, s.ProductCode, s.RevisionNo }) ids.Write(BitConverter.GetBytes(v), 0, 4);
                        if (Slaves.Count > 0) Add(body, ref count, 0, 12, ids.ToArray());
                    }
                    else if (slave == null) { status = 1; err = 1; }
                    else if (mode == 0) Add(body, ref count, 0, 1, slave.Sii);
                    else if (mode == 1) slave.Sii = blocks.Where(b => b.Type == 0).Skip(0).Last().Data;
                    else if (mode == 2) Add(body, ref count, 0, 1, slave.SdoList);
                    break;
                default:
                    status = 0x04;
                    break;
            }
            var ms = new MemoryStream();
            ms.Write(new byte[] { (byte)'E', (byte)'T', (byte)'H', 0 }, 0, 4);
            ms.Write(BitConverter.GetBytes((uint)(count + 1)), 0, 4);
            int c = 0;
            var headBlock = new byte[8];
            headBlock[0] = status; headBlock[1] = func; headBlock[2] = err; headBlock[3] = 100;
            BitConverter.GetBytes(slaveIndex).CopyTo(headBlock, 4);
            Add(ms, ref c, 0xFFF1, 8, headBlock);
            body.WriteTo(ms);
            return ms.ToArray();
        }
    }
}
