/*
 * Repeats the EtherCAT enum codes for the V2 namespace and adds alias names that share the same
 * values.
 */
using DataSystem;
using EthercatParamsConfig.Model;
using Interface.ConfigModule;

namespace EthercatParamsConfigV2
{
    /// <summary>
    /// 键值定义枚举，不能修改
    /// </summary>
    public enum RegDataType
    {
        BIT = 0,
        /// <summary>
        /// BOOL is an alias with value 0, so it compares equal to BIT.
        /// </summary>
        BOOL = BIT,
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
        Rx = 2,
        Tx = 3,
        /// <summary>
        /// The PdoTypeRX and PdoTypeTX aliases equal 2 and 3, the same values as Rx and Tx.
        /// </summary>
        PdoTypeRX = Rx,
        PdoTypeTX = Tx,
    }

    public enum MasterPDOType
    {
        /// <summary>
        /// These are the slave values swapped, so they match SmType Inputs (3) and Outputs (2).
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
    public enum DeviceProfileNumber//设备配置文件
    {
        ServoDrive = 0x020192,//伺服驱动器
        FrequencyConverter = 0x010192 //单相频率变换器--变频器
    }
}
