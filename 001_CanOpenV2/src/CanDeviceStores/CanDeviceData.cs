/*
 * Device data held by a CanDeviceConfig: a CanDeviceBase with a loaded flag and two int-keyed
 * tables of CanPdoMapping, one for read mappings and one for write mappings. It can also make the
 * device store its parameters. SaveToEeprom sends the store command through ControlUtil, and
 * WaitForFinish then asks ControlUtil for the outcome, so the two are called in that order.
 */
namespace CanDeviceStores
{
    using CanDeviceModels;

    using CanOpen_V2.Utility;

    using CanPdoMappings;

    using DataSystem.ModuleConfigData.CanOpenConfig;
    using DataSystem.ModuleConfigData.CanOpenConfig.CommonData;

    using System;
    using System.Collections.Generic;

    using UtilityModule.CanOpenEds;

    using PDOType = CanOpen_V2.Utility.Utility.PDOType;

    [Serializable]
    internal class CanDeviceData : CanDeviceBase
    {
        internal bool IsLoaded;

        internal SerializableDictionary<int, CanPdoMapping> ReadMappings;

        internal SerializableDictionary<int, CanPdoMapping> WriteMappings;

        internal CanDeviceData()
        {
        }

        internal CanDeviceData(byte canIndex, DeviceInfo deviceInfo)
        {
        }

        internal string GetMappingName(PDOType pdoType, PdoMapObj obj)
        {
            return null;
        }

        internal bool ContainsMapping(Dictionary<int, CanPdoMapping> tabel, uint cobId, PDOType type)
        {
            return true;
        }

        internal void SetState(byte canIndex)
        {
        }

        internal bool ContainsIndex(List<int> tabel, uint cobId, PDOType type)
        {
            return true;
        }

        internal bool IsIndexValid(uint cobId, PDOType type)
        {
            return true;
        }

        internal void ResetMappings()
        {
        }

        /// <summary>Makes the device keep its parameters (CANopen store: "save" into 0x1010 sub 1).</summary>
        internal void SaveToEeprom(List<CanOpen_V2.Controller.CmdInfo> commands)
        {
            // A CANopen device stores its parameters on a write to 0x1010 only when the written
            // value is the store signature, so Value must stay exactly as it is; the list sent
            // holds this one command alone.
            CanOpen_V2.Controller.ControlUtil.SendCommands(new List<CanOpen_V2.Controller.CmdInfo>
            {
                new CanOpen_V2.Controller.CmdInfo { Name = "SaveDevParaToEpr", Index = 0x1010, SubIndex = 1, Value = 0x65766173 }
            });
        }

        /// <summary>Waits until the device has done the commands sent; its result code (0: done).</summary>
        internal int WaitForFinish()
        {
            // Call after SaveToEeprom; the code comes straight from ControlUtil, and any nonzero
            // value is passed back unchanged.
            return CanOpen_V2.Controller.ControlUtil.WaitForFinish();
        }

        private static bool CheckPdoProperty(PdoCommPara pdoPara)
        {
            return true;
        }

        private static void DefaultPdoProperty(PdoCommPara pdoPara)
        {
        }

        private static bool CheckPdoProperty_1(PdoCommPara pdoPara)
        {
            return true;
        }

        private static void DefaultPdoProperty_1(PdoCommPara pdoPara)
        {
        }
    }
}
