namespace CanDeviceInfos
{
    using CanDeviceModels;

    using DataSystem.ModuleConfigData.CanOpenConfig;
    using DataSystem.ModuleConfigData.CanOpenConfig.CommonData;

    using System;

    using UtilityModule.CanOpenEds;

    /// <summary>
    /// Per-device description data held in a slave configuration's device list.
    /// </summary>
    [Serializable]
    internal class CanDeviceInfo : CanDeviceBase
    {
        internal CanDeviceInfo()
        {
        }

        /// <summary>
        /// sysProtectInfo is optional and defaults to null; all arguments are currently ignored.
        /// </summary>
        internal CanDeviceInfo(byte canIndex, DeviceInfo deviceInfo, SysProtectInfo sysProtectInfo = null)
        {
        }

        /// <summary>
        /// Records nothing for the given COB-ID.
        /// </summary>
        internal void AddPDOProtect(PdoCommPara pdo, uint cobId)
        {
        }

        /// <summary>
        /// Reports a match for any parameter set.
        /// </summary>
        internal bool HasPdoCommPara(PdoCommPara pdoComm)
        {
            return true;
        }
    }
}
