/*
 * Converts SDO parameter lists between managed CoeOnlineItems and a block-framed binary buffer.
 * Parse reads a CoeOnline block of 8-byte fixed records and a CoeOnlineBuf block of raw value
 * bytes. It then decodes each value through the object dictionary found in roots. Create does the
 * reverse through FileProtocolWriter, giving each item a slot padded to a multiple of 4 bytes, and
 * writes value bytes only in Write mode. Both sides use the same padding rule, so a record's
 * Offset points at its value's slot in the byte block.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace EthercatParamsConfig
{
    /// <summary>
    /// can配置sdo的报文
    /// </summary>
    struct CoeOnline_Item_Native
    {
        //备用
        public byte Reserved;

        //SDO元素的位宽大小（按bit，以byte对齐）
        public byte BitLen;

        //SDO元素的16位索引 
        public UInt16 Index;

        //SDO元素的8位子索引 
        public byte SubIndex;

        //sdo执行结果
        public byte Status;

        //value在buf中的偏移(按byte，以4byte对齐)
        public UInt16 Offset;

        /// <summary>
        /// Returns false when the framing can't be parsed or either block is missing. If only the
        /// value block is missing, p already holds the items read so far.
        /// </summary>
        public static unsafe bool Parse(byte[] buf, out CoeOnlineItems p, List<DictionaryInfoTree.ObjectNode> roots)
        {
            p = new CoeOnlineItems();

            FileProtocolReader fpr = new FileProtocolReader(buf);
            if (fpr.Parse() == false)
            {
                return false;
            }
            //读取CAN配置
            IndexPointer header = fpr.GetDataPointerByType((UInt16)FileProtocolReader.BlockTypeEnum.CoeOnline);
            if (header.BlockIndex == 0)
            {
                buf = Encoding.ASCII.GetBytes("parse file failure");
                return false;
            }
            UInt32 count = fpr.GetArrayCount(header);
            for (int i = 0; i < count; i++)
            {
                // Each array element is read in place as this struct, so the field order and sizes
                // above define the 8-byte record layout.
                CoeOnline_Item_Native* ip = (CoeOnline_Item_Native*)fpr.GetArrayItem(header, i);
                p.Add(new CoeOnlineItem
                {
                    BitLen = ip->BitLen,
                    Index = ip->Index,
                    SubIndex = ip->SubIndex,
                    Status = ip->Status,
                    Offset = ip->Offset
                });

            }
            // 读取原始字节流
            IndexPointer h = fpr.GetDataPointerByType((UInt16)FileProtocolReader.BlockTypeEnum.CoeOnlineBuf);
            if (h.BlockIndex == 0)
            {
                buf = Encoding.ASCII.GetBytes("parse file failure");
                return false;
            }
            uint cnt = fpr.GetArrayCount(h);
            {
                // The whole value block is copied once. Each item's slice is then taken from it at
                // that item's Offset.
                byte* pbuf = (byte*)fpr.GetArrayItem(h, 0);

                byte[] byteAr = new byte[cnt];

                // Copy the unmanaged array into the managed output arrays.
                Marshal.Copy((IntPtr)pbuf, byteAr, 0, (int)cnt);
                {
                    for (int i = 0; i < p.Count; i++)
                    {

                        // The bit length is rounded up to whole bytes, then to a multiple of 4.
                        // BitLen 12 gives 2 bytes, then 4; BitLen 40 gives 5, then 8. This must
                        // match the slot size Create uses, and Offset plus this length must lie
                        // inside the copied block or Array.Copy throws.
                        int needByteLen = p[i].BitLen / 8;
                        if (p[i].BitLen % 8 != 0)
                        {
                            needByteLen++;
                        }
                        int needByteLen4 = needByteLen % 4;

                        if (needByteLen4 != 0)
                        {
                            //转换成4个bytes的整数倍
                            needByteLen += (4 - needByteLen4);
                        }
                        //当前变量的字节流
                        byte[] temp = new byte[needByteLen];
                        Array.Copy(byteAr, p[i].Offset, temp, 0, temp.Length);

                        //查找字典信息
                        EntryInfo entry = new EntryInfo();
                        // The dictionary entry supplies the data type that EntryInfo_Val uses to
                        // turn the slot bytes into text.
                        DictionaryInfoTree.FindEntry(roots, (int)p[i].Index, p[i].SubIndex, out entry);
                        p[i].EntryVal = new EntryInfo_Val(entry, "");
                        //取回val
                        string val = p[i].EntryVal.ByteArrayToVal(temp);

                        //查询失败时显示错误信息，否则赋值
                        p[i].Value = p[i].Status == 1 ?
                
                            ErrorCode.GetCOEErrInfo(temp) : val;
                    }

                    return true;
                }
            }
        }
        /// <summary>
        /// Returns the pointer of the CoeOnline block. In Write mode the CoeOnlineBuf block is
        /// added to the writer before it.
        /// </summary>
        public static IndexPointer Create(FileProtocolWriter fp, CoeOnlineItems p, CoeOnlineItems.SupportMode mode)
        {
            UInt16 offset = 0;
            int itemByteLen = 0;
            List<CoeOnline_Item_Native> CoeOnlineNatives = p.ConvertAll(item =>
            {
                if ((UInt16)(item.SubIndex) > 65535)
                {
                    throw new Exception(Lang.Tr("索引异常"));
                }

                // offset is the running sum of the previous items' padded lengths, so it must be
                // advanced before itemByteLen is recomputed for this item. For example, BitLen 16,
                // 32 and 8 give 4-byte slots at offsets 0, 4 and 8.
                offset += (UInt16)itemByteLen;
                itemByteLen = item.BitLen / 8;
                if (item.BitLen % 8 != 0)
                {
                    itemByteLen++;
                }
                int itemByteLen4 = itemByteLen % 4;

                if (itemByteLen4 != 0)
                {
                    //转换成4个bytes的整数倍
                    itemByteLen += (4 - itemByteLen4);
                }
                return new CoeOnline_Item_Native()
                {
                    BitLen = item.BitLen,
                    Index = (UInt16)item.Index,
                    SubIndex = (byte)item.SubIndex,
                    Status = (byte)item.Status,
                    //value在buf中的偏移
                    Offset = offset
                };
            });

            if (mode == CoeOnlineItems.SupportMode.Write)
            {
                //先写sdo字节流
                int needSize = offset + itemByteLen;
                byte[] tempValAr = new byte[needSize];

                for (int i = 0; i < p.Count; i++)
                {
                    //取到字节数
                    itemByteLen = p[i].BitLen / 8;
                    if (p[i].BitLen % 8 != 0)
                    {
                        itemByteLen++;
                    }

                    //当前sdo的字节流
                    byte[] currentValAr = new byte[itemByteLen];

                    //值转字节流
                    byte[] valbuf = p[i].EntryVal.ValToByteArray(p[i].Value);

                    // ValToByteArray must return no more than itemByteLen bytes, or this copy
                    // throws. If it returns fewer, the remaining bytes stay zero.
                    Array.Copy(valbuf, 0, currentValAr, 0, valbuf.Length);
                    Array.Copy(currentValAr, 0, tempValAr, p[i].Offset, currentValAr.Length);

                }
                fp.AddWithHead<byte>((UInt16)FileProtocolReader.BlockTypeEnum.CoeOnlineBuf, tempValAr);
            }


            return fp.AddWithHead((UInt16)FileProtocolReader.BlockTypeEnum.CoeOnline, CoeOnlineNatives.ToArray());
        }

    }

}
