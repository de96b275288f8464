/*
 * Serializable CanObjectBase variant for a CAN device configuration. It adds a serial number, one
 * CanDeviceData that carries the device's read and write mapping tables, and a list of
 * CanDeviceInfo entries, one per device added.
 */
namespace CanDeviceConfigs
{
    using CanDeviceInfos;

    using CanDeviceModels;

    using CanDeviceStores;

    using CanObjects;

    using DataSystem.ModuleConfigData.CanOpenConfig;
    using DataSystem.ModuleConfigData.CanOpenConfig.CommonData;

    using System;
    using System.Collections.Generic;

    using UtilityModule.CanOpenEds;

    [Serializable]
    internal class CanDeviceConfig : CanObjectBase
    {
        internal uint SerialNumber;

        internal CanDeviceData DeviceData;

        /// <summary>
        /// Each entry is a CanDeviceInfo, whose CommParas list is addressed by PdoIndex position.
        /// </summary>
        internal List<CanDeviceInfo> Devices;

        internal override string GetDisplayName()
        {
            return null;
        }

        internal override ChannelTypeEnum GetChannelType()
        {
            return default(ChannelTypeEnum);
        }

        internal CanDeviceConfig()
        {
        }

        internal void SetDeviceInfo(byte canIndex, DeviceInfo deviceInfo)
        {
        }

        internal void UpdateDeviceInfo(DeviceInfo deviceInfo, byte canIndex)
        {
        }

        internal void AddDevice(CanDeviceInfo device)
        {
        }

        internal void ClearDevices()
        {
        }

        internal bool HasDevices()
        {
            return true;
        }
    }
}
