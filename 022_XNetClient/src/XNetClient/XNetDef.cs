using System;

namespace XNetClient
{
    /// <summary>
    /// XNet设备编号
    /// </summary>
    public enum XNetDevice
    {
        /// <summary>
        /// Values are implicit, 0 through 6 in declaration order. Inserting or reordering members
        /// renumbers every member after the change.
        /// </summary>
        PLC_XD,          //:  P20B /B2U /B2E /XD /XE
        PLC_XE,          //:  B3U  /B3E /XS /XC /XCM /XH /XG/B3AF
        TouchWin,
        WBox,          //:  W相关 电子版, 其他电子版...
        _4GBox,
        ABox,
        CanOpenConfig,
    }

    /// <summary>
    /// 软元件类型编号
    /// </summary>
    public enum XNetCoils
    {
        /// <summary>
        /// Numbering starts at 1 and skips 14 to 17. Casting 0 or any of those values still gives
        /// an XNetCoils, just not a named member.
        /// </summary>
        X = 1,
        Y = 2,
        M = 3,
        S = 4,
        T = 5,
        C = 6,
        ET = 7,
        HM = 8,
        HS = 9,
        HT = 10,
        HC = 11,
        HSC = 12,
        SM = 13,
        SEM = 18,
    }

    /// <summary>
    /// 序列化/反序列化对象类型
    /// </summary>
    public enum SO_Class
    {
        SO_SC = 0,
        SO_UC = 1,
        SO_PV = 2,
        SO_FL = 3
    }

    /// <summary>
    /// 异常编号
    /// </summary>
    public enum FL_No
    {
        FL_EDS
    }

    /// <summary>
    /// 反序列化到设备信息格式
    /// </summary>
    public struct St_deviceInfo
    {
        public ushort net;
        public ushort station;
        public byte type;
        public byte serial;
        public byte model;
        public byte commNo;


        /// <summary>
        /// Null in a default instance, so check before use.
        /// </summary>
        public String[] idArray;
        public String idStr;
    }
}
