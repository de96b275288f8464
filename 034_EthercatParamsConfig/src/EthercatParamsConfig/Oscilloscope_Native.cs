/*
 * Writes an oscilloscope monitor request and decodes the sampled data that comes back.
 * Oscilloscope_Item_Native.Create lays out one 8-byte record per monitored register, giving each a
 * 4-byte data slot at DataOffset 0, 4, 8 and so on. Oscilloscope_Common_Native.Create writes the
 * vendor id and product code. Prase reads the DataOffset values back from the OSMonitorItems
 * block. It then passes each sample record of the OSMonitorBuf block, with the data types taken
 * from items, to OScopeDatas.AddRegVal. Types and offsets are matched by position, so items must
 * be in the same order as the records in the reply.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.IO;
using EthercatParamsConfig.Oscilloscope;
namespace EthercatParamsConfig
{
    struct Oscilloscope_Native
    {
        public static void Create(FileProtocolWriter fp, OscilloscopeItems p)
        {
            Oscilloscope_Item_Native.Create(fp, p);
        }
    }

    struct Oscilloscope_Common_Native
    {
        public UInt32 VenderId;
        public UInt32 ProductCode;


        public static IndexPointer Create(FileProtocolWriter fp, string venderId, string productCode)
        {
            Oscilloscope_Common_Native r = new Oscilloscope_Common_Native();

            // Both strings are parsed as hex and stored as 32-bit values.
            r.VenderId = (UInt32)CheckRules.FromHex(venderId);
            r.ProductCode = (UInt32)CheckRules.FromHex(productCode);

            return fp.AddWithHead((UInt16)Oscilloscope_Item_Native.BlockType.CommonInfo, r);
        }
    }

    struct Oscilloscope_Item_Native
    {
        // 寄存器类型
        public byte RegType;
        // 寄存器数量
        public byte Count;
        // 寄存器的起始地址
        public UInt16 Offset;
        // 数据开始偏移
        public int DataOffset;

        public enum BlockType
        {
            CommonInfo = 3,
            OSMonitorItems = 4,
            OSMonitorBuf = 5,
        }


        public static IndexPointer Create(FileProtocolWriter fp, OscilloscopeItems p)
        {
            // Starting at -4 means the first item gets DataOffset 0 after the increment below, and
            // each later item gets 4 more.
            int dataOffset = -4;
            List<Oscilloscope_Item_Native> osINs = p.ConvertAll(ip =>
            {
                UInt16 regType = 0;
                UInt16 offset = 0;
                CheckRules.ParseRegAddr(ip.Addr, out regType, out offset);

                // Coil and discrete-output entries are limited to one register. This also changes
                // Count on the source item.
                if (regType == (UInt16)RegTypeEnum.DiscreteOutput || regType == (UInt16)RegTypeEnum.Coil)
                {
                    //只能单个
                    ip.Count = 1;
                }

                dataOffset += 4;
                return new Oscilloscope_Item_Native()
                {
                    RegType = (byte)regType,
                    Offset = offset,
                    Count = ip.Count,
                    DataOffset = dataOffset
                };
            });

            return fp.AddWithHead((UInt16)BlockType.OSMonitorItems, osINs.ToArray());
        }


        // 解析返回原始按时间串行的变量数据和时间戳
        public static unsafe bool Prase(byte[] buf, OscilloscopeItems items, out OScopeDatas oscData)
        {
            oscData = new EthercatParamsConfig.Oscilloscope.OScopeDatas();

            FileProtocolReader fpr = new FileProtocolReader(buf);
            if (fpr.Parse() == false)
            {
                return false;
            }
            List<RegDataType> registerTypes = new List<RegDataType>();

            // One OScopeData is added per item, in item order, with empty sample lists and both
            // display markers set to -1.
            for (int i = 0; i < items.Count; i++)
            {
                registerTypes.Add(items[i].DataType);

                oscData.Add(new EthercatParamsConfig.Oscilloscope.OScopeData
                {
                    VarName = items[i].Addr,
                    Datas = new List<double>(),
                    DataIndexs = new List<int>(),
                    ReStartDisplay = -1,
                    StopDisplay = -1
                });

            }

            List<int> dataOffset = new List<int>();

            IndexPointer header = fpr.GetDataPointerByType((UInt16)FileProtocolReader.BlockTypeEnum.OSMonitorItems);
            UInt32 count = fpr.GetArrayCount(header);
            for (int i = 0; i < count; i++)
            {
                Oscilloscope_Item_Native* ip = (Oscilloscope_Item_Native*)fpr.GetArrayItem(header, i);
                dataOffset.Add(ip->DataOffset);
            }

            IndexPointer ic = fpr.GetDataPointerByType((UInt16)FileProtocolReader.BlockTypeEnum.OSMonitorBuf);

            count = fpr.GetArrayCount(ic);
            // Each element is one sample record of GetArraySize bytes, decoded at the collected
            // offsets.
            for (int i = 0; i < count; i++)
            {
                byte* pr = (byte*)fpr.GetArrayItem(ic, i);
                byte[] tempBuf = new byte[fpr.GetArraySize(ic)];
                Marshal.Copy((IntPtr)pr, tempBuf, 0, tempBuf.Length);

                oscData.AddRegVal(tempBuf, registerTypes, dataOffset);
            }

            return true;
        }
    }
}
