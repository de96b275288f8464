/*
 * Serializable forms of IP devices: the GBOX and TBOX structs each pair a shared SeriableIPDev
 * record with a parameter address table of their own type. Because SeriableIPDev also holds a
 * ParamAddrTblStruct, each device struct carries two tables, the generic ParamTbl inside IPDev and
 * its own typed one.
 */
using System;
using System.Xml.Serialization;
using PeltaRo.App.Common;
using PeltaRo.App.ConvertXCPFile;
using PeltaRo.App.WinForms;
using XNetSocketClient;
using PeltaRo.App.XCPLC.SequenceBlock;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// GBOX/TBOX序列化结构体
    /// </summary>
    [Serializable]
    public struct SeriableGBOXDev
    {
        public SeriableIPDev IPDev;
        public GBOXParamAddrTblStruct GBOXParamTbl;
    }

    /// <summary>
    /// TBOX序列化结构体
    /// </summary>
    [Serializable]
    public struct SeriableTBOXDev
    {
        public SeriableIPDev IPDev;
        public TBOXParamAddrTblStruct TBOXParamTbl;
    }


    /// <summary>
    /// IP设备序列化结构
    /// </summary>
    [Serializable]
    public struct SeriableIPDev
    {
        /// <summary>
        /// GUID is plain text, so any string is stored as given, and a default instance has it
        /// null.
        /// </summary>
        public string GUID;

        public string DeviceName;

        public IPDeviceBase.DeviceTypeEnum DeviceType;

        public string Comment;

        /// <summary>
        /// 参数表
        /// </summary>
        public ParamAddrTblStruct ParamTbl;

    }
}
