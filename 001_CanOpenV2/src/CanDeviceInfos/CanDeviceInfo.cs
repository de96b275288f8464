/*
 * Extends CanDeviceBase with the device's list of PDO communication parameters and lookups into
 * it. GetCommPara, GetMapObj and the PdoIndex overload of GetMapPara treat the enum value as a
 * position in CommParas. The uint overload of GetMapPara instead searches by each entry's Index.
 * Both paths return null rather than throwing when nothing is found.
 */
namespace CanDeviceInfos
{
    using CanDeviceModels;

    using DataSystem.ModuleConfigData.CanOpenConfig;
    using DataSystem.ModuleConfigData.CanOpenConfig.CommonData;

    using System;
    using System.Collections.Generic;

    using UtilityModule.CanOpenEds;

    [Serializable]
    internal class CanDeviceInfo : CanDeviceBase
    {
        internal CanDeviceInfo()
        {
        }

        internal CanDeviceInfo(byte canIndex, DeviceInfo deviceInfo, SysProtectInfo sysProtectInfo = null)
        {
        }

        internal void AddPDOProtect(PdoCommPara pdo, uint cobId)
        {
        }

        internal bool HasPdoCommPara(PdoCommPara pdoComm)
        {
            return true;
        }

        /// <summary>The PDO communication parameters of the device, by slot (PdoIndex order).</summary>
        internal List<PdoCommPara> CommParas = new List<PdoCommPara>();

        internal event EventHandler<DeviceChangedEventArgs> DeviceChanged;

        internal class DeviceChangedEventArgs : EventArgs
        {
        }

        internal PdoCommPara GetCommPara(CanOpen_V2.Controller.PdoIndex index)
        {
            // Only the upper bound is checked: with two entries, a PdoIndex of value 2 gives null
            // instead of an exception.
            return (int)index < CommParas.Count ? CommParas[(int)index] : null;
        }

        internal PdoMapObj GetMapObj(CanOpen_V2.Controller.PdoIndex index)
        {
            // Takes the map object at position 0 of that slot's parameter; the ?. yields null when
            // GetCommPara finds no entry.
            return GetCommPara(index)?.GetMapObject(0);
        }

        internal PdoMapPara GetMapPara(CanOpen_V2.Controller.PdoIndex index)
        {
            return GetCommPara(index)?.MapPara;
        }

        /// <summary>The mapping parameter of the PDO with this number.</summary>
        internal PdoMapPara GetMapPara(uint pdoIndex)
        {
            // Find returns the first entry whose Index equals pdoIndex, so when two entries share
            // a number the later one is never reached.
            return CommParas.Find(c => c.Index == pdoIndex)?.MapPara;
        }
    }
}
