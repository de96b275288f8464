/*
 * Keeps the list of one slave's process-data entries that are mapped to PLC word registers, and
 * the register addresses they use. Refresh rebuilds the list from the slave's assigned Rx PDOs and
 * then its Tx PDOs. When hasAddr is set, an entry keeps its earlier address. Any other entry gets
 * the next free address found by NextRegisterName, which scans the addresses in use on every slave
 * through GetUserList, starting at 1000. The IsSameRegName overloads check the same shared address
 * space: one returns true when an address is taken, the other returns true when an item's address
 * is free.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PeltaRo.XDPLC.Plugins.Utility;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfig
{
    /// <summary>
    /// 从站过程数据集合
    /// </summary>
    [Serializable]
    public class IOMapParams : List<IOMapParam>
    {
        /// <summary>
        /// 判断给定地址是否已被占用(外部使用)
        /// </summary>
        /// <param name="slaveDevs"></param>
        /// <param name="address"></param>
        /// <returns>true(已被占用)/false(可用)</returns>
        public static bool IsSameRegName(List<EthercatSlaveDevParam> slaveDevs, string address)
        {
            // 判断是否已有从站的IO映射使用当前地址
            return slaveDevs.Exists(s => s.IOMapParams != null && s.IOMapParams.Exists(p => p.Addr == address));
        }
        /// <summary>
        /// 判断给定地址是否已被占用(外部使用)
        /// </summary>
        /// <param name="devNum">序号</param>
        /// <param name="slaveDevs"></param>
        /// <param name="item"></param>
        /// <returns>true(可用)/false(已被占用)</returns>
        public static bool IsSameRegName(int devNum, EthercatSlaveDevParams slaveDevs, IOMapParam item)
        {
            // 其他从站或本从站其他项已使用该地址时为占用
            return !slaveDevs.Exists(s => s.IOMapParams != null && s.IOMapParams.Exists(p => p != item && p.Addr == item.Addr));
        }

        /// <summary>
        /// get user list
        /// </summary>
        /// <param name="listAddress"></param>
        /// <param name="slaveDevs"></param>
        /// <param name="addrType"></param>
        public static void GetUserList(ref List<uint> listAddress, EthercatSlaveDevParams slaveDevs, string addrType)
        {
            // 将从站使用的地址填入listAddress列表中
            foreach (EthercatSlaveDevParam dev in slaveDevs)
            {
                // A slave with no mapping list adds no addresses.
                if (dev.IOMapParams == null)
                    continue;
                foreach (IOMapParam m in dev.IOMapParams)
                {
                    // Each mapping uses as many consecutive word addresses as RegCount gives,
                    // beginning at the parsed offset. For example, a 32-bit entry at "D1000" adds
                    // 1000 and 1001.
                    ushort regType, offset;
                    // 只统计该地址类型的寄存器
                    if (m.Addr != null && m.Addr.StartsWith(addrType) && CheckRules.ParseRegAddr(m.Addr, out regType, out offset)
                        && m.Addr == addrType + offset)
                    {
                        // Only addresses written exactly as addrType followed by the parsed offset
                        // are counted, so a differently formatted string is not collected.
                        for (int i = 0; i < RegCount(m); i++)
                            listAddress.Add((uint)(offset + i));
                    }
                }
            }
        }

        /// <summary>
        /// 获取自动分配的地址(内部使用)
        /// </summary>
        /// <param name="slaveDevs"></param>
        /// <param name="addrType"></param>
        /// <param name="slave"></param>
        /// <param name="addr"></param>
        /// <param name="isBit"></param>
        /// <returns></returns>
        private static string RegisterName(EthercatSlaveDevParams slaveDevs, string addrType, EthercatSlaveDevParam slave, uint addr, bool isBit = false)
        {
            // Only addrType and addr build the name, so "D" and 1004 give "D1004".
            return addrType + addr;
        }

        // 一项占用的字寄存器个数
        private static int RegCount(IOMapParam p)
        {
            // An item without an Entry counts as one 16-bit word.
            int bits = p.Entry == null ? 16 : p.Entry.BitLen;
            // Rounds up to whole 16-bit words: 1 bit gives 1, 32 bits give 2, and 0 bits give 0,
            // which Max raises to 1.
            return Math.Max(1, (bits + 15) / 16);
        }

        /// <summary>
        /// 获取下一个从1000开始的可用地址(内部使用，与IOMappingForm的提示一致)
        /// </summary>
        /// <param name="slaveDevs"></param>
        /// <param name="addrType"></param>
        /// <param name="isBit"></param>
        /// <returns></returns>
        private static string NextRegisterName(EthercatSlaveDevParams slaveDevs, string addrType, bool isBit)
        {
            // Reserves a single register.
            return NextRegisterName(slaveDevs, addrType, 1);
        }

        /// <summary>
        /// Finds the lowest start address, from 1000 up, at which count consecutive addresses are
        /// all unused.
        /// </summary>
        private static string NextRegisterName(EthercatSlaveDevParams slaveDevs, string addrType, int count)
        {
            List<uint> used = new List<uint>();
            GetUserList(ref used, slaveDevs, addrType);
            uint addr = 1000;
            while (true)
            {
                bool free = true;
                // On a clash the search jumps past the clashing address. With count 2 and {1000,
                // 1001, 1003} in use, it tries 1000, 1001 and 1002, then stops at 1004.
                for (uint i = 0; i < count; i++)
                    if (used.Contains(addr + i)) { free = false; addr = addr + i + 1; break; }
                // The loop ends because the used list is finite and addr only grows.
                if (free)
                    return RegisterName(slaveDevs, addrType, null, addr);
            }
        }

        /// <summary>
        /// bitAddrType is accepted but not read; every new address is taken from wordAddrType.
        /// </summary>
        private void RefreshMappings(EthercatSlaveDevParam slaveDev, EthercatSlaveDevParams slaveDevs, string wordAddrType, string bitAddrType, bool hasAddr)
        {
            // 保留已映射项的地址，新项依次分配下一个未使用的地址
            List<IOMapParam> old = new List<IOMapParam>(this);
            // Old items are copied first so their addresses can be looked up after the list is
            // emptied.
            this.Clear();
            // With no PDO data the list stays empty.
            if (slaveDev.AllPdoParams == null)
                return;
            List<PdoInfo> pdos = new List<PdoInfo>();
            // Rx PDOs are added before Tx PDOs, so their entries get addresses first.
            if (slaveDev.AllPdoParams.RxPdos != null) pdos.AddRange(slaveDev.AllPdoParams.RxPdos);
            if (slaveDev.AllPdoParams.TxPdos != null) pdos.AddRange(slaveDev.AllPdoParams.TxPdos);
            foreach (PdoInfo pdo in pdos)
            {
                // Only PDOs marked as assigned are mapped.
                if (!pdo.IsAssign || pdo.Entrys == null)
                    continue;
                foreach (EntryInfo e in pdo.Entrys)
                {
                    // 索引为0的项为填充位
                    if (CheckRules.FromHex(e.Index) == 0)
                        continue;
                    IOMapParam p = new IOMapParam() { MainIndex = e.Index, SubIndex = e.SubInx, Entry = e };
                    // Old and new items are matched by main index and sub index.
                    IOMapParam o = old.Find(x => x.MainIndex == p.MainIndex && x.SubIndex == p.SubIndex);
                    if (hasAddr && o != null && !String.IsNullOrEmpty(o.Addr))
                        p.Addr = o.Addr;
                    // Adding p before it gets an address means that, if this list is the one held
                    // in slaveDevs, addresses given to earlier items are already seen by
                    // GetUserList.
                    this.Add(p);
                    if (p.Addr == null)
                        p.Addr = NextRegisterName(slaveDevs, wordAddrType, RegCount(p));
                }
            }
        }

        /// <summary>
        /// 改变时刷新列表(外部使用)
        /// </summary>
        public void Refresh(EthercatSlaveDevParam slaveDev, EthercatSlaveDevParams slaveDevs, string wordAddrType, bool hasAddr)
        {
            // Refresh passes no bit address type, so all addresses come from wordAddrType.
            RefreshMappings(slaveDev, slaveDevs, wordAddrType, null, hasAddr);
        }
    }
}
