/*
 * Base record for a networked device. Identity, type, comment and parameter table are serialized.
 * The lock, connection, session, endpoint and UDP client are marked NonSerialized, so they are not
 * written out. One constructor copies the saved fields from a SeriableIPDev, and the other leaves
 * everything at defaults.
 */
using System;
using System.Net;
using System.Net.Sockets;
using PeltaRo.App.Common;
using PeltaRo.App.Communication;
using Session;
using SymmetryKinds;

namespace PeltaRo.App.XCPLC
{
    [Serializable]
    public class IPDeviceBase
    {
        public enum DeviceTypeEnum
        {
            GBox_Slave = 0xE0,
            TBox_Master = 0x00,
            TBox_Slave = 0x01,
            All_TBox = 0x0F,
            /// <summary>
            /// PLC is 1 &lt;&lt; 4 = 0x10, so Module 0x11 and Screen 0x12 follow it.
            /// </summary>
            PLC = (1 << 4),
            Module = 0x11,
            Screen = 0x12,
            TBOX_PLC_Module_Screen = 0x1F,
            XCPSoftware = 0x20,
            HMI_SCADA = 0x21,
            AllIPDevice = 0xFF,
        }

        protected const int DataIndex = 7;

        public string GUID;
        public string DeviceName;
        public DeviceTypeEnum DeviceType;
        public string Comment;
        public ParamAddrTblStruct ParamTbl;
        /// <summary>
        /// Static, so one value is shared by every instance; NonSerialized has no effect on static
        /// fields.
        /// </summary>
        [NonSerialized] protected static ushort CommuFlag = 0;

        /// <summary>
        /// Binary deserialization does not run field initializers, so this is null on a
        /// deserialized instance until reassigned.
        /// </summary>
        [NonSerialized] public object LockObject = new object();

        [NonSerialized] internal SymmetryKind Connection;

        [NonSerialized] private IPEndPoint _remoteEndPoint = null;

        [NonSerialized] internal IpDeviceSession channel;

        [NonSerialized] protected UDPClass udpClient;

        internal IPDeviceBase()
        {
        }

        /// <summary>Takes the saved device data (from a project's device list).</summary>
        internal IPDeviceBase(SeriableIPDev dev)
        {
            GUID = dev.GUID;
            DeviceName = dev.DeviceName;
            DeviceType = dev.DeviceType;
            Comment = dev.Comment;
            ParamTbl = dev.ParamTbl;
        }

        /// <summary>
        /// Groups a remote endpoint with a device type and the raw bytes for it.
        /// </summary>
        internal struct DeviceEndpoint
        {
            public IPEndPoint Endpoint;
            public DeviceTypeEnum DeviceType2;
            public byte[] Payload;
        }
    }
}
