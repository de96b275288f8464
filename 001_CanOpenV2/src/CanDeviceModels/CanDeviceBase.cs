/*
 * Common serializable base of CanDeviceInfo and CanDeviceData. It keeps a device's identity: type
 * byte, name, EDS file path, vendor text and product code. It also declares the PDO queries both
 * derived classes share. These look up communication and mapping parameters by PDOType and number
 * or by name, list PDO names and test whether a mapping parameter can be mapped. PDOType here is
 * the alias for Utility.PDOType.
 */
namespace CanDeviceModels
{
    using CanOpen_V2.Model;
    using CanOpen_V2.Utility;

    using DataSystem.ModuleConfigData.CanOpenConfig;
    using DataSystem.ModuleConfigData.CanOpenConfig.CommonData;

    using System;
    using System.Collections.Generic;

    using UtilityModule;
    using UtilityModule.CanOpenEds;

    using PDOType = CanOpen_V2.Utility.Utility.PDOType;

    /// <summary>
    /// Under [Serializable] every field, private ones included, is serialized, and each derived
    /// class needs the attribute itself, which CanDeviceInfo and CanDeviceData both carry.
    /// </summary>
    [Serializable]
    internal class CanDeviceBase
    {
        internal byte DeviceType;

        internal string DeviceName;

        internal string EdsFilePath;

        internal string Vendor;

        internal uint ProductCode;

        internal uint GetVendorId()
        {
            return 0u;
        }

        internal uint GetProductCode()
        {
            return 0u;
        }

        internal CanDeviceBase()
        {
        }

        internal CanDeviceBase(byte canIndex, DeviceInfo deviceInfo)
        {
        }

        internal EDS LoadEds()
        {
            return null;
        }

        internal PdoCommPara GetPdoCommPara(PDOType pdoType, uint idx)
        {
            return null;
        }

        internal int GetPdoCount()
        {
            return 0;
        }

        internal uint GetPdoCobId(PDOType pdoType)
        {
            return 0u;
        }

        internal bool HasPdo(PDOType pdoType)
        {
            return true;
        }

        internal PdoCommPara GetDefaultPdo(PDOType pdoType)
        {
            return null;
        }

        internal PdoCommPara FindPdoCommPara(PDOType pdoType, uint idx)
        {
            return null;
        }

        internal PdoMapPara FindPdoMapPara(PDOType pdoType, string name)
        {
            return null;
        }

        internal List<string> GetPdoNames()
        {
            return null;
        }

        internal void AddPdoParams(List<PdoCommPara> pdoCommInfo, List<PdoMapPara> pdoMapInfo)
        {
        }

        internal bool IsPdoMappable(PdoMapPara editEDSMapObj, PDOType type)
        {
            return true;
        }

        internal void SetDeviceState(byte id)
        {
        }

        private static bool GetExistCobId(PdoCommPara item)
        {
            return true;
        }

        private static int Compare(string x, string y)
        {
            return 0;
        }
    }
}
