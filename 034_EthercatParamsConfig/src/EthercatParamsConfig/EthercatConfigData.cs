using Interface.ConfigModule;

namespace EthercatParamsConfig
{
    /// <summary>
    /// PLC寄存器类
    /// </summary>
    public class EthercatWritePLCRegValue : ICfgData
    {
        /// <summary>
        /// 数据对象
        /// </summary>
        public string addr;                // 指令位置

        /// <summary>
        /// 数据值
        /// </summary>
        public int value;

        /// <summary>
        /// 类型编号
        /// </summary>
        public ushort DataType
        {
            // Every packet class in this file reports type number 0, so DataType alone cannot tell
            // a register write from a coil write or a scan result; only the runtime class does.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Version is 0 for every packet here, so no two layouts of one packet can be told
            // apart by this value.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatWritePLCRegValue() { }
    }

    /// <summary>
    /// PLC寄存器类
    /// </summary>
    public class EthercatReadPLCRegShortValue : ICfgData
    {
        /// <summary>
        /// 数据对象
        /// </summary>
        public string addr;                // 指令位置

        /// <summary>
        /// 响应结果
        /// </summary>
        public EthDataRW.ResponseResult result;

        /// <summary>
        /// 类型编号
        /// </summary>
        public ushort DataType
        {
            // Same type number 0 as the write packets; a reader of the result field has to know
            // the class to know that a response is expected here.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Fixed at 0, matching the other register packets.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatReadPLCRegShortValue() { }
    }

    /// <summary>
    /// PLC寄存器类
    /// </summary>
    public class EthercatWritePLCRegShortValue : ICfgData
    {
        /// <summary>
        /// 数据对象
        /// </summary>
        public string addr;                // 指令位置

        /// <summary>
        /// 数据值
        /// </summary>
        public short value;

        /// <summary>
        /// 类型编号
        /// </summary>
        public ushort DataType
        {
            // The short value travels in a packet whose type number is the same 0 as the int and
            // byte-array writes, so the width of value comes only from the class.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Fixed at 0 like every other packet version in this file.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatWritePLCRegShortValue() { }
    }

    /// <summary>
    /// PLC寄存器类
    /// </summary>
    public class EthercatWritePLCRegByteValue : ICfgData
    {
        /// <summary>
        /// 数据对象
        /// </summary>
        public string addr;                // 指令位置

        /// <summary>
        /// 数据值
        /// </summary>
        public byte[] value;

        /// <summary>
        /// 类型编号
        /// </summary>
        public ushort DataType
        {
            // The byte-array write shares type number 0; the payload length is whatever the array
            // holds, and a null value array is not rejected here.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Version 0, shared by all packets.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatWritePLCRegByteValue() { }
    }

    /// <summary>
    /// PLC线圈类
    /// </summary>
    public class EthercatWritePLCCoilValue : ICfgData
    {
        /// <summary>
        /// 数据对象
        /// </summary>
        public string addr;                // 指令位置

        /// <summary>
        /// 数据值
        /// </summary>
        public bool value;

        /// <summary>
        /// 类型编号
        /// </summary>
        public ushort DataType
        {
            // Coil writes carry a bool, yet report the same type number 0 as register writes.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Fixed at 0.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatWritePLCCoilValue() { }
    }

    /// <summary>
    /// 寄存器类
    /// </summary>
    public class EthercatCommWritePLCRegValue : ICfgData
    {
        /// <summary>
        /// 类型编号
        /// </summary>
        public ushort DataType
        {
            // This packet has no fields at all; with type number 0 it carries nothing beyond its
            // class identity.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Fixed at 0, like the other packets.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatCommWritePLCRegValue() { }
    }

    /// <summary>
    /// 从站通信状态机
    /// </summary>
    public class EthercatReadSlaveCommStatusConfig : ICfgData
    {
        /// <summary>
        /// 当前状态
        /// </summary>
        public EthDataRW.StateMachineResult stateResult;

        /// <summary>
        /// 数据地址
        /// </summary>
        public string addr;

        /// <summary>
        /// 类型编号
        /// </summary>
        public ushort DataType
        {
            // The state read reports type 0 like the state write below, so direction is known only
            // from the class.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Version 0, shared by all packets.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatReadSlaveCommStatusConfig() { }
    }

    /// <summary>
    /// 从站通信状态机
    /// </summary>
    public class EthercatWriteSlaveCommStatusConfig : ICfgData
    {
        /// <summary>
        /// 数据地址
        /// </summary>
        public string addr;

        /// <summary>
        /// 状态值
        /// </summary>
        public ushort value;

        /// <summary>
        /// 类型编号
        /// </summary>
        public ushort DataType
        {
            // The ushort state value is sent with the same type number 0 as every other packet.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Fixed at 0.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatWriteSlaveCommStatusConfig() { }
    }

    /// <summary>
    /// 主站扫描 - 扫描
    /// </summary>
    public class EthercatMasterScanScanConfig : ICfgData
    {
        /// <summary>
        /// 数据
        /// </summary>
        public byte[] data;

        /// <summary>
        /// 响应结果
        /// </summary>
        public EthDataRW.ResponseResult resResult;

        /// <summary>
        /// 数据类型
        /// </summary>
        public ushort DataType
        {
            // The scan, SDO list and SII packets all have the same shape (data plus resResult) and
            // all report type 0, so they are told apart only by class.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Version 0, shared by all packets.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatMasterScanScanConfig() { }
    }

    /// <summary>
    /// 主站扫描 - 读取SDO列表
    /// </summary>
    public class EthercatMasterScanReadSDOListConfig : ICfgData
    {
        /// <summary>
        /// 数据
        /// </summary>
        public byte[] data;

        /// <summary>
        /// 响应结果
        /// </summary>
        public EthDataRW.ResponseResult resResult;

        /// <summary>
        /// 数据类型
        /// </summary>
        public ushort DataType
        {
            // Same type number 0 as the scan packet above, despite a different request.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Fixed at 0.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatMasterScanReadSDOListConfig() { }
    }

    /// <summary>
    /// 主站扫描 - 读写SII
    /// </summary>
    public class EthercatMasterScanWriteSIIConfig : ICfgData
    {
        /// <summary>
        /// 数据
        /// </summary>
        public byte[] data;

        /// <summary>
        /// 响应结果
        /// </summary>
        public EthDataRW.ResponseResult resResult;

        /// <summary>
        /// 数据类型
        /// </summary>
        public ushort DataType
        {
            // The SII write and SII read packets both report type 0; direction is not encoded in
            // this value.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Fixed at 0.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatMasterScanWriteSIIConfig() { }
    }

    /// <summary>
    /// 主站扫描 - 读写SII
    /// </summary>
    public class EthercatMasterScanReadSIIConfig : ICfgData
    {
        /// <summary>
        /// 数据
        /// </summary>
        public byte[] data;

        /// <summary>
        /// 响应结果
        /// </summary>
        public EthDataRW.ResponseResult resResult;

        /// <summary>
        /// 数据类型
        /// </summary>
        public ushort DataType
        {
            // Type 0, identical to the SII write packet.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Fixed at 0.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatMasterScanReadSIIConfig() { }
    }

    /// <summary>
    /// 主站寄存器类
    /// </summary>
    public class EthercatMasterWRReadConfig : ICfgData
    {
        /// <summary>
        /// 数据
        /// </summary>
        public byte[] data;

        /// <summary>
        /// 响应结果
        /// </summary>
        public EthDataRW.ResponseResult resResult;

        /// <summary>
        /// 数据类型
        /// </summary>
        public ushort DataType
        {
            // The master register read and write packets share type 0 and the same fields.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Fixed at 0.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatMasterWRReadConfig() { }
    }

    /// <summary>
    /// 主站寄存器类
    /// </summary>
    public class EthercatMasterWRWriteConfig : ICfgData
    {
        /// <summary>
        /// 数据
        /// </summary>
        public byte[] data;

        /// <summary>
        /// 响应结果
        /// </summary>
        public EthDataRW.ResponseResult resResult;

        /// <summary>
        /// 数据类型
        /// </summary>
        public ushort DataType
        {
            // Type 0, identical to the register read packet.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Fixed at 0.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatMasterWRWriteConfig() { }
    }

    /// <summary>
    /// 主站COE配置类
    /// </summary>
    public class EthercatMasterCoeReadConfig : ICfgData
    {
        /// <summary>
        /// 数据
        /// </summary>
        public byte[] data;

        /// <summary>
        /// 响应结果
        /// </summary>
        public EthDataRW.ResponseResult resResult;

        /// <summary>
        /// 数据类型
        /// </summary>
        public ushort DataType
        {
            // The CoE read and write packets share type 0 and the same data and resResult fields.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Fixed at 0.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatMasterCoeReadConfig() { }
    }

    /// <summary>
    /// 主站COE配置类
    /// </summary>
    public class EthercatMasterCoeWriteConfig : ICfgData
    {
        /// <summary>
        /// 数据
        /// </summary>
        public byte[] data;

        /// <summary>
        /// 响应结果
        /// </summary>
        public EthDataRW.ResponseResult resResult;

        /// <summary>
        /// 数据类型
        /// </summary>
        public ushort DataType
        {
            // Type 0, identical to the CoE read packet.
            get { return 0; }
        }

        /// <summary>
        /// 版本
        /// </summary>
        public ushort DataVersion
        {
            // Fixed at 0, like every packet version in this file.
            get { return 0; }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public EthercatMasterCoeWriteConfig() { }
    }
}
