namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 用户下载数据类型
    /// </summary>
    public enum DownloadUserDataEnum
    {
        /// <summary>
        /// 初始化寄存器数据
        /// </summary>
        InitRegData = 0,

        /// <summary>
        /// PLC频率
        /// </summary>
        PLCSerial,

        /// <summary>
        /// 模块
        /// </summary>
        Module,

        /// <summary>
        /// 板卡模块
        /// </summary>
        BDModule,

        /// <summary>
        /// 扩展模块
        /// </summary>
        EDModule,

        /// <summary>
        /// HC IO
        /// </summary>
        IO,

        /// <summary>
        /// HC 脉冲
        /// </summary>
        Pulse,

        /// <summary>
        /// 侧边IO及脉冲指令数据
        /// </summary>
        InstExData,

        /// <summary>
        /// 以太网
        /// </summary>
        Ethernet,

        /// <summary>
        /// EtherCAT
        /// </summary>
        EtherCAT,

        /// <summary>
        /// 轴组
        /// </summary>
        Axis,

        /// <summary>
        /// 系统设置
        /// </summary>
        SystemConfig,

        /// <summary>
        /// CAM
        /// </summary>
        CAM,

        /// <summary>
        /// 全局变量绑定Reg区IO
        /// </summary>
        GlobalVarRegAreaIniVal,

        /// <summary>
        /// 浮点数设置
        /// </summary>
        FloatSetting,
        /// <summary>
        /// ModbusTCP从站
        /// </summary>
        ModbusTCP,
        /// <summary>
        /// Canopen从站
        /// </summary>
        Canopen,
        /// <summary>
        /// EipScanner
        /// </summary>
        EipScanner,
        /// <summary>
        /// EipAdpater
        /// </summary>
        EipAdpater,
        /// <summary>
        /// EipExplicit
        /// </summary>
        EipExplicit,
        /// <summary>
        /// EtherCAT slave data is placed after the EIP entries, so the values before it stay
        /// unchanged.
        /// </summary>
        EtherCATSlave,
        ///<summary>
        ///pid配置信息区
        /// </summary>
        PidConfig,


        /// <summary>
        /// All must stay last, so its value counts every data type before it; insert new types
        /// above it.
        /// </summary>
        All
    }
}
