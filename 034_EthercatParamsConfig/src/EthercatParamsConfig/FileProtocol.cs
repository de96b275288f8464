using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace EthercatParamsConfig
{
    /// <summary>Function numbers of the EtherCAT request files (order of FuncSchedule.xml).</summary>
    public enum FuncNum : byte
    {
        EtherCATConfig = 1,
        COEOnline,
        ESCReg,
        Scan,
    }

    /// <summary>1-based index of a block in a protocol file (0 = absent); embedded in the native structs.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct IndexPointer
    {
        public ushort BlockIndex;
        public ushort Reserved;
    }

    /// <summary>
    /// Block container of the request/reply files: "ETH\0", uint block count, then per block
    /// {ushort type, ushort element size, uint element count, data padded to 4 bytes}.
    /// </summary>
    public class FileProtocolWriter
    {
        private readonly List<byte[]> blocks = new List<byte[]>();

        public unsafe IndexPointer AddWithHead<T>(ushort type, T item) where T : unmanaged
        {
            return AddWithHead(type, new T[] { item });
        }

        public unsafe IndexPointer AddWithHead<T>(ushort type, T[] items) where T : unmanaged
        {
            if (items == null) items = new T[0];
            int size = sizeof(T);
            int len = size * items.Length;
            byte[] block = new byte[8 + ((len + 3) & ~3)];
            BitConverter.GetBytes(type).CopyTo(block, 0);
            BitConverter.GetBytes((ushort)size).CopyTo(block, 2);
            BitConverter.GetBytes((uint)items.Length).CopyTo(block, 4);
            fixed (T* p = items)
            {
                if (len > 0) Marshal.Copy((IntPtr)p, block, 8, len);
            }
            blocks.Add(block);
            return new IndexPointer { BlockIndex = (ushort)blocks.Count };
        }

        public byte[] TotalBuf()
        {
            var ms = new MemoryStream();
            ms.Write(new byte[] { (byte)'E', (byte)'T', (byte)'H', 0 }, 0, 4);
            ms.Write(BitConverter.GetBytes((uint)blocks.Count), 0, 4);
            foreach (var b in blocks) ms.Write(b, 0, b.Length);
            return ms.ToArray();
        }
    }

    /// <summary>Reads a file written by <see cref="FileProtocolWriter"/>; the buffer stays pinned until Dispose.</summary>
    public unsafe class FileProtocolReader : IDisposable
    {
        public enum BlockTypeEnum
        {
            BaseInfo,
            BackInfo,
            // 3 is the common (vendor/product) block of CoE and oscilloscope requests
            OSMonitorItems = 4,
            OSMonitorBuf = 5,
            CoeOnline = 6,
            CoeOnlineBuf = 7,
        }

        private readonly byte[] buf;
        private GCHandle handle;
        private readonly List<int> offsets = new List<int>();

        public FileProtocolReader(byte[] buf)
        {
            this.buf = buf ?? new byte[0];
            handle = GCHandle.Alloc(this.buf, GCHandleType.Pinned);
        }

        public bool Parse()
        {
            offsets.Clear();
            if (buf.Length < 8 || buf[0] != 'E' || buf[1] != 'T' || buf[2] != 'H') return false;
            uint count = BitConverter.ToUInt32(buf, 4);
            int pos = 8;
            for (uint i = 0; i < count; i++)
            {
                if (pos + 8 > buf.Length) return false;
                int len = BitConverter.ToUInt16(buf, pos + 2) * (int)BitConverter.ToUInt32(buf, pos + 4);
                if (pos + 8 + len > buf.Length) return false;
                offsets.Add(pos);
                pos += 8 + ((len + 3) & ~3);
            }
            return true;
        }

        public IndexPointer GetDataPointerByType(ushort type)
        {
            for (int i = 0; i < offsets.Count; i++)
            {
                if (BitConverter.ToUInt16(buf, offsets[i]) == type) return new IndexPointer { BlockIndex = (ushort)(i + 1) };
            }
            return new IndexPointer();
        }

        private int Offset(IndexPointer p)
        {
            if (p.BlockIndex == 0 || p.BlockIndex > offsets.Count) throw new ArgumentException("block " + p.BlockIndex + " absent");
            return offsets[p.BlockIndex - 1];
        }

        public uint GetArrayCount(IndexPointer p) { return p.BlockIndex == 0 ? 0 : BitConverter.ToUInt32(buf, Offset(p) + 4); }

        public int GetArraySize(IndexPointer p) { return BitConverter.ToUInt16(buf, Offset(p) + 2); }

        public int GetBufSize(IndexPointer p) { return GetArraySize(p) * (int)GetArrayCount(p); }

        public byte* GetArrayBuf(IndexPointer p)
        {
            return (byte*)handle.AddrOfPinnedObject() + Offset(p) + 8;
        }

        public void* GetArrayItem(IndexPointer p, int index)
        {
            if (index < 0 || index >= GetArrayCount(p)) throw new IndexOutOfRangeException();
            return GetArrayBuf(p) + index * GetArraySize(p);
        }

        public void Dispose()
        {
            if (handle.IsAllocated) handle.Free();
        }
    }
}
