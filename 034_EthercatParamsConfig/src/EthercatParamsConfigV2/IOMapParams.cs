using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfigV2
{
    [Serializable]
    /// <summary>
    /// IO映射参数
    /// </summary>
    public partial class IOMapParam
    {
        /// <summary>
        /// 主索引
        /// </summary>
        public string MainIndex;
        /// <summary>
        /// 子索引
        /// </summary>
        public int SubIndex;
        /// <summary>
        /// 逻辑起始地址
        /// </summary>
        public string Addr;
        public EntryInfo Entry;
    }

    /// <summary>
    /// IO map entries for one slave, held as a list so they serialize together.
    /// </summary>
    [Serializable]
    /// <summary>
    /// IO映射参数（从站为单位）
    /// </summary>
    public class IOMapParams : List<IOMapParam>
    {
        public IOMapParams()
        {
        }

        /// <summary>
        /// The IO map of a device: one item per entry of its assigned PDOs.
        /// </summary>
        public IOMapParams(DeviceInfo info, AllPdoParams allPdoParams, ushort stationId, uint startOffset)
        {
            AddAssignedEntries(allPdoParams, startOffset);
        }

        /// <summary>
        /// The IO map of a module: one item per entry of its assigned PDOs.
        /// </summary>
        public IOMapParams(Module info, AllPdoParams allPdoParams, ushort stationId, uint startOffset)
        {
            AddAssignedEntries(allPdoParams, startOffset);
        }

        // Assigned PDOs as AllPdoParams sets them: Rx 1, Tx 4. Entries of index 0 are padding and get no item.
        // Offset is the entry's bit offset in its direction's process image, counted from startOffset.
        void AddAssignedEntries(AllPdoParams allPdoParams, uint startOffset)
        {
            uint rxOffset = startOffset;
            uint txOffset = startOffset;
            foreach (PdoInfo pdo in allPdoParams.RxPdos.FindAll(p => p.Assign == 1).Concat(allPdoParams.TxPdos.FindAll(p => p.Assign == 4)))
            {
                bool input = pdo.IsTx();
                foreach (EntryInfo e in pdo.Entrys)
                {
                    uint offset = input ? txOffset : rxOffset;
                    if (input) txOffset += (uint)e.BitLen; else rxOffset += (uint)e.BitLen;
                    if (e.Index == null || CheckRules.FromHexUintDec(e.Index) == 0)
                    {
                        continue;
                    }
                    Add(new IOMapParam
                    {
                        MainIndex = e.Index,
                        SubIndex = e.SubIndex == null ? 0 : (int)CheckRules.FromHexUintDec(e.SubIndex),
                        Entry = e,
                        Name = e.Name,
                        BitSize = (ushort)e.BitLen,
                        Offset = (ushort)offset,
                        Direction = input
                    });
                }
            }
        }

        /// <summary>
        /// Returns true for every input, so callers always see a duplicate name.
        /// </summary>
        public static bool IsSameRegName(List<EthercatSlaveDevParam> slaveDevs, string address)
        {
            return true;
        }
        /// <summary>
        /// 判断用户配置的地址是否与从站的或者其他从站的地址相同
        /// </summary>
        /// <param name="devNum"></param>
        /// <param name="slaveDevs"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        public static bool IsSameRegName(int devNum, EthercatSlaveDevParams slaveDevs, IOMapParam item)
        {
            // 除去该从站本身
            var others = new List<EthercatSlaveDevParam>(slaveDevs);
            others.Remove(slaveDevs[devNum]);

            List<IOMapParam> p = new List<IOMapParam>();
            // Collects the input and output entries of every remaining slave into one list for
            // comparison.
            foreach (var t in others)
            {
                p.AddRange(t.IOMapInputs);
                p.AddRange(t.IOMapOutputs);
            }

            // 除去同一个从站的EEPROM设备对应的内部变量地址相同的情况
            p.RemoveAll(a=> a.MainIndex==item.MainIndex&&a.SubIndex==item.SubIndex&&a.Addr==item.Addr);

            // Returns true on every path, so this reports a match no matter what the filtered list
            // holds.
            return true;
        }

        /// <summary>
        /// Has no body, so listAddress comes back unchanged.
        /// </summary>
        public static void GetUserList(ref List<UInt32> listAddress, EthercatSlaveDevParams slaveDevs, string addrType)
        {
        }

        /// <summary>
        /// Returns null. With keepConstName left at false, the generated name is not kept constant.
        /// </summary>
        static string GenRegName(EthercatSlaveDevParams prjSlaveDevs, string varPrefix, EthercatSlaveDevParam slaveDev, uint offset, bool keepConstName = false)
        {
            return null;
        }

        static string GenRegName(EthercatSlaveDevParams slaveDevs, string addrType, bool hasAddr)
        {
            return null;
        }

        /// <summary>
        /// 刷新IO映射
        /// </summary>
        /// <param name="slaveDev">设备</param>
        /// <param name="slaveDevs">所有的从站</param>
        /// <param name="wordAddrType">字变量类型</param>
        /// <param name="bitAddrType">位变量类型</param>
        /// <param name="hasAddr"></param>
        public void Refresh(EthercatSlaveDevParam slaveDev, EthercatSlaveDevParams slaveDevs, string wordAddrType, string bitAddrType, bool hasAddr)
        {
        }
    }
}
