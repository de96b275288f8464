/*
 * Sets the fixed numeric codes for register types, PDO directions, sync managers and device
 * profiles, and declares the EtherCAT control interface that extends ICfgCtrl.
 */
using EthercatParamsConfig.Model;
using Interface.Communication;
using Interface.ConfigModule;
using System;
using System.Collections.Generic;
namespace EthercatParamsConfig
{
    /// <summary>
    /// 键值定义枚举，不能修改
    /// </summary>
    public enum RegDataType
    {
        /// <summary>
        /// Codes run from BIT = 0 to DOUBLE = 8, one per type.
        /// </summary>
        BIT = 0,
        INT16 = 1,
        UINT16 = 2,
        INT32 = 3,
        UINT32 = 4,
        FLOAT = 5,
        INT64 = 6,
        UINT64 = 7,
        DOUBLE = 8,
    }
    public enum SlavePDOType
    {
        /// <summary>
        /// Slave values match SmType: Rx = 2 equals Outputs and Tx = 3 equals Inputs.
        /// </summary>
        Rx = 2,
        Tx = 3,
    }

    public enum MasterPDOType
    {
        /// <summary>
        /// From the master side the values are swapped: Rx = 3 is Inputs and Tx = 2 is Outputs.
        /// </summary>
        Rx = 3,
        Tx = 2,
    }


    public enum SmType
    {
        MBoxOut = 0x0,
        MBoxIn = 0x1,
        Outputs = 0x2,
        Inputs = 0x3,
    }

    public enum PdoCommType
    {
        Rx = 0x00,
        Tx = 0x01,
    }

    public enum DeviceProfileNumber//设备配置文件
    {
        ServoDrive = 0x020192,//伺服驱动器
        FrequencyConverter = 0x010192 //单相频率变换器--变频器
    }
    #region 接口
    public interface IEthercatCtrl : ICfgCtrl
    {
        void ActiveEthDevice(ICfgData cfgData);
        Dictionary<UInt16, List<PdoCommInfo>> PdoGetList(ICfgData cfgData);
        /// <summary>
        /// Because cfgData is passed by ref, the caller's reference may be replaced, and the bool
        /// reports the outcome.
        /// </summary>
        bool UploadData(IComm comm, ref ICfgData cfgData);
    }
    #endregion
}
