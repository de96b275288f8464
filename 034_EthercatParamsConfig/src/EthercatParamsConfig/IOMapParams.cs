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
        /// <returns>true(可用)/false(已被占用)</returns>
        public static bool IsSameRegName(List<EthercatSlaveDevParam> slaveDevs, string address)
        {
            // The slaveDevs argument is never read; the check runs against the master's
            // IomapParams taken from DataLogic.MConfig, and the direct cast throws if MConfig is
            // not an EthercatMasterParam.
            List<IOMapParam> l = ((EthercatMasterParam)DataLogic.MConfig).IomapParams;
            // 判断是否已分配当前地址, address为空或48个0代表未分配.
            if (l.Exists(p => p.BaseAddress == address || p.BaseAddress == Support_Fun.InitHexStrOff)) return false;

            // Reached only when no entry holds this address and no entry still holds the
            // InitHexStrOff value, so one unassigned entry anywhere makes every address report as
            // taken.
            return true;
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
            // 不转换为48位byte数组
            string address = item.BaseAddress;
            // The soft cast lets a non-EthercatMasterParam configuration fall through to false,
            // which callers read as "taken".
            EthercatMasterParam masterParam = DataLogic.MConfig as EthercatMasterParam;
            if (masterParam != null)
            {
                List<IOMapParam> ioMapParams = masterParam.IomapParams;
                // An address counts as taken only when both BaseAddress and DeviceNumber match
                // item, so the same address on another device stays usable; devNum and slaveDevs
                // are not used, and an entry with a null BaseAddress throws here.
                var sla = ioMapParams.FirstOrDefault(p => p.BaseAddress.Equals(address) && p.DeviceNumber == item.DeviceNumber);
                if (sla != null)
                {
                    return false;
                }
                return true;
            }
            return false;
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
                // Exactly one value is appended per module, in slave then module order, so
                // listAddress lines up by position with the modules of every slave.
                foreach (ModuleParam m in dev.HardWare_Params.ModuleParams)
                {
                    bool flag = false;
                    foreach (StartupParam s in m.StartupParams)
                    {
                        // Only the first startup entry with Cs equal to 1 and the
                        // ModuleRegisterAssign address counts; later matching entries in the same
                        // module are skipped by the break.
                        if (s.Cs == 1 && s.Addr == (int)CANOpenWriteOP.ModuleRegisterAssign)
                        {
                            // 使用s.IndexInt而非s.Value作为值
                            listAddress.Add(s.IndexInt);
                            flag = true;
                            break;
                        }
                    }
                    // Modules without such an entry contribute 0 as a placeholder, so a 0 in the
                    // list can mean either no assignment or an assigned index of 0.
                    if (!flag)
                        listAddress.Add(0);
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
            return null;
        }

        /// <summary>
        /// 获取下一个0开始的可用地址(内部使用)
        /// </summary>
        /// <param name="slaveDevs"></param>
        /// <param name="addrType"></param>
        /// <param name="isBit"></param>
        /// <returns></returns>
        private static string NextRegisterName(EthercatSlaveDevParams slaveDevs, string addrType, bool isBit)
        {
            return null;
        }

        private void RefreshMappings(EthercatSlaveDevParam slaveDev, EthercatSlaveDevParams slaveDevs, string wordAddrType, string bitAddrType, bool hasAddr)
        {
        }

        /// <summary>
        /// 改变时刷新列表(外部使用)
        /// </summary>
        public void Refresh(EthercatSlaveDevParam slaveDev, EthercatSlaveDevParams slaveDevs, string wordAddrType, string bitAddrType, bool hasAddr)
        {
        }
    }
}
