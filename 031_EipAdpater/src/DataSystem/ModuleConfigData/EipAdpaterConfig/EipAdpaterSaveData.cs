using System;
using System.Collections.Generic;
using EipAdpater.Model;
using Interface.Common;

namespace DataSystem.ModuleConfigData.EipAdpaterConfig
{
    /// <summary>
    /// Saved form of the EIP adapter config: the input and output slot lists.
    /// </summary>
    [Serializable]
    public class EipAdpaterSaveData : ISaveData
    {
        public List<EipImptSlaveInfoCfg> InputSetting = new List<EipImptSlaveInfoCfg>();
        public List<EipImptSlaveInfoCfg> OutputSetting = new List<EipImptSlaveInfoCfg>();
    }
}
