using System;
using System.Collections.Generic;

namespace EthercatParamsConfig
{
    /// <summary>ESC register request body (start address, byte length, value on write) and reply words.</summary>
    internal struct ESCReg_Native
    {
        public ushort StartAddr;
        public ushort Length;
        public ushort Value;
        public ushort Reserved;

        public static IndexPointer Create(FileProtocolWriter fp, ESCRegPara para)
        {
            return fp.AddWithHead((ushort)FileProtocolReader.BlockTypeEnum.BaseInfo,
                new ESCReg_Native { StartAddr = para.StartAddr, Length = para.Length });
        }

        public static IndexPointer Create(FileProtocolWriter fp, ESCRegPara para, ushort value)
        {
            return fp.AddWithHead((ushort)FileProtocolReader.BlockTypeEnum.BaseInfo,
                new ESCReg_Native { StartAddr = para.StartAddr, Length = para.Length, Value = value });
        }

        /// <summary>Reads the register words of the reply's BaseInfo block into vals.</summary>
        public static unsafe bool ParseESCRegVal(byte[] buf, List<ushort> vals)
        {
            using (var fpr = new FileProtocolReader(buf))
            {
                if (!fpr.Parse()) return false;
                IndexPointer ip = fpr.GetDataPointerByType((ushort)FileProtocolReader.BlockTypeEnum.BaseInfo);
                if (ip.BlockIndex == 0) return false;
                int size = fpr.GetBufSize(ip);
                byte* p = fpr.GetArrayBuf(ip);
                for (int i = 0; i + 1 < size; i += 2) vals.Add((ushort)(p[i] | (p[i + 1] << 8)));
                return true;
            }
        }
    }
}
