using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Interface;
using Interface.ConfigModule;

using EthDataRW = EthercatParamsConfig.EthDataRW;

namespace EthercatParamsConfigV2
{
    /// <summary>
    /// 读取从机名称操作结果描述
    /// </summary>
    [Serializable]
    public class EthercatReadNameCtrl
    {
        /// <summary>
        /// 从机名称列表
        /// </summary>
        public List<EthercatMasterReadName> SlaveReadName;
    }

    /// <summary>
    /// 采集每个节点指定说明
    /// </summary>
    [Serializable]
    public class EthercatMasterReadName : ICfgData
    {
        /// <summary>
        /// Identity fields that start at zero, so a record that was never filled in shows all three
        /// as zero.
        /// </summary>
        public uint VendorId = 0;
        public uint ProductCode = 0;
        public uint RevisionNo = 0;

        /// <summary>
        /// 站点
        /// </summary>
        public ushort SlaveID = 0;
        /// <summary>
        /// 名称列表
        /// </summary>
        public List<string> ListName;

        /// <summary>
        /// EEPROM的数据值
        /// </summary>
        [NonSerializedAttribute()]
        public byte[] readMap;
        #region 重载读写区分标记

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }


    /// <summary>
    /// 获取和设置自定义名称
    /// </summary>
    public class EthercatGetName : ICfgData
    {

        #region 重载读写区分标记
       
        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }

    /// <summary>
    /// PLC寄存器写
    /// </summary>
    public class EthercatWritePLCRegValue : ICfgData
    {
        /// <summary>
        /// The address starts empty rather than null; value is a full 32-bit signed number.
        /// </summary>
        public string addr = "";
        public Int32 value = 0;

        #region 重载读写区分标记
        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }



    /// <summary>
    /// PLC寄存器读
    /// <para>address:"%MD0"</para>
    /// </summary>
    public class EthercatReadPLCRegShortValue : ICfgData
    {
        /// <summary>
        /// 站点+偏移地址
        /// </summary>
        public string addr = "";

        /// <summary>
        /// 操作结果
        /// </summary>
        public EthDataRW.ResponseResult result = EthDataRW.ResponseResult.ERROR;

        #region 重载读写区分标记
       
        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }

    /// <summary>
    /// PLC寄存器写
    /// <para>address:"%MD0"</para>
    /// </summary>
    public class EthercatWritePLCRegShortValue : ICfgData
    {
        /// <summary>
        /// The address starts empty rather than null.
        /// </summary>
        public string addr = "";

            /// <summary>
            /// A 16-bit signed value, from -32768 to 32767; wider values do not fit this field.
            /// </summary>
            public Int16 value = 0;

        #region 重载读写区分标记
        
        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }



    /// <summary>
    /// PLC寄存器数据数组
    /// </summary>
    public class EthercatWritePLCRegByteValue : ICfgData
    {
        /// <summary>
        /// The address starts empty; value is null until a caller assigns an array.
        /// </summary>
        public string addr = "";

        public byte[] value;
        #region 重载读写区分标记
        
        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }

    /// <summary>
    /// PLCCoil寄存器数据数组
    /// </summary>
    public class EthercatWritePLCCoilValue : ICfgData
    {
        /// <summary>
        /// A single coil state, false by default.
        /// </summary>
        public string addr = "";

        public bool value;
        #region 重载读写区分标记

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }




    /// <summary>
    /// 从机通用配置和查询
    /// 配置文件内容
    /// </summary>
    public class EthercatCommWritePLCRegValue : ICfgData
    {


        #region 重载读写区分标记
        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }

    /// <summary>
    /// 从机获取当前状态
    /// 0x10000: INIT state
    /// 0x20000: PREOP state
    /// 0x40000: SAFEOP state
    /// 0x80000: OP state
    /// </summary>
    public class EthercatReadSlaveCommStatusConfig : ICfgData
    {
        /// <summary>
        /// Starts at None, so a status that was never filled in is not mistaken for a real state.
        /// </summary>
        public EthDataRW.StateMachineResult stateResult = EthDataRW.StateMachineResult.None;

        /// <summary>
        /// The slave address the status is read from; it starts empty.
        /// </summary>
        public string addr = "";

        #region 重载读写区分标记
       
        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }

    /// <summary>
    /// 从机往当前地址下发状态命令
    /// 0x10000: INIT state
    /// 0x20000: PREOP state
    /// 0x40000: SAFEOP state
    /// 0x80000: OP state
    /// </summary>
    public class EthercatWriteSlaveCommStatusConfig : ICfgData
    {
        /// <summary>
        /// The target address and the state command to send; both start empty or zero.
        /// </summary>
        public string addr = "";
        public ushort value = 0;
        #region 重载读写区分标记

        
        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }

    /// <summary>
    /// 主站命令扫描描述
    /// </summary>
    public class EthercatMasterScanScanConfig : ICfgData
    {
        /// <summary>
        /// Raw scan bytes, null until filled in; resResult starts at the enum's zero value.
        /// </summary>
        public byte[] data;
        public EthDataRW.ResponseResult resResult;
        #region 重载读写区分标记
        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }

    /// <summary>
    /// 主站命令扫描描述
    /// </summary>
    public class EthercatMasterScanReadSDOListConfig : ICfgData
    {
        /// <summary>
        /// Raw SDO list bytes, null until filled in; resResult starts at the enum's zero value.
        /// </summary>
        public byte[] data;
        public EthDataRW.ResponseResult resResult;

        #region 重载读写区分标记
        
        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }

    /// <summary>
    /// 主站写SII从机的数据
    /// </summary>
    public class EthercatMasterScanWriteSIIConfig : ICfgData
    {
        /// <summary>
        /// SII bytes to write, null until filled in; the result field holds the outcome.
        /// </summary>
        public byte[] data;
        public EthDataRW.ResponseResult resResult;

        #region 重载读写区分标记
        
        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }

    /// <summary>
    /// 主站读SII从机的数据
    /// </summary>
    public class EthercatMasterScanReadSIIConfig : ICfgData
    {
        /// <summary>
        /// SII bytes read back, null until filled in.
        /// </summary>
        public byte[] data;
        public EthDataRW.ResponseResult resResult;

        #region 重载读写区分标记
       
        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }

    /// <summary>
    /// 主站读取影子输出的数据
    /// </summary>
    public class EthercatMasterWRReadConfig : ICfgData
    {
        /// <summary>
        /// Shadow output bytes read back, null until filled in; resResult starts at the enum's zero
        /// value.
        /// </summary>
        public byte[] data;
        public EthDataRW.ResponseResult resResult;

        #region 重载读写区分标记
        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataType { get { return 0; } }

        /// <summary>
        /// 空配置文件
        /// </summary>
        public ushort DataVersion { get { return 0; } }

        #endregion
    }



}
