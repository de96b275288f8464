using DataSystem.ModuleConfigData.EthercatMasterConfig;
using EthercatParamsConfig.Ctrl;
using Interface.Common;
using Interface.ConfigModule;

namespace EthercatParamsConfig
{
    public partial class EthercatCtrl : IEthercatCtrl
    {
        #region 转换数据相关
        /// <summary>
        /// 保存数据(旧V1或新V2格式)转配置数据
        /// </summary>
        public bool SaveDataToCfgData(ISaveData saveData, out ICfgData cfgData)
        {
            EthercatMasterSaveToCfg toCfg = new EthercatMasterSaveToCfg();
            if (saveData is EthercatMasterSaveDataV2)
                cfgData = toCfg.Save2ToCfg(saveData, new EthercatDevParamsConfigV1());
            else
                cfgData = toCfg.Save1ToCfg(saveData, new EthercatDevParamsConfigV1());
            return null != cfgData;
        }

        /// <summary>
        /// 配置数据转保存数据(V2格式)
        /// </summary>
        public bool CfgDataToSaveData(ICfgData cfgData, out ISaveData saveData)
        {
            saveData = null;
            EthercatDevParamsConfigV1 cfg = cfgData as EthercatDevParamsConfigV1;
            if (null == cfg || null == cfg.MasterDev || null == cfg.SlaveDevs)
                return false;

            EthercatMasterSaveToCfg toSave = new EthercatMasterSaveToCfg();
            EthercatMasterSaveDataV2 save = new EthercatMasterSaveDataV2 { CycleTimeUS = (uint)cfg.MasterDev.SyncTime };
            foreach (EthercatSlaveDevParam slave in cfg.SlaveDevs)
            {
                ECatSlaveSaveData vSlave = new ECatSlaveSaveData();
                toSave.SlaveBaseV2(vSlave, slave);
                toSave.GeneralMesV2(vSlave, slave);
                toSave.StartupMesV2(vSlave, slave);
                toSave.SmMesV2(vSlave, slave);
                toSave.IOMapMesV2(vSlave, slave);
                toSave.AllPdoMesV2(vSlave, slave);
                save.EtherCatSlaves.Add(vSlave);
            }
            saveData = save;
            return true;
        }
        #endregion
    }
}
