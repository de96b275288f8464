/*
 * Holds a GBOX device's serializable settings: a port table, phone contacts with access rights,
 * station numbers, watchdogs for the device, IMSI and signal strength, APN and DNS options, and
 * message forwarding. Nested structs pair each setting with its enable flag or name. The enums
 * give the fixed 16-bit codes stored for rights and forwarding mode.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.Common;
using DeviceModel;


namespace PeltaRo.App.XCPLC
{
    //变量表GBOX
    [Serializable]
    public partial struct GBOXParamAddrTblStruct
    {
        /// <summary>
        /// Read_Write is 0, so a default PhoneStruct grants both reading and writing.
        /// </summary>
        public enum AuthorityEnum : ushort
        {
            Read_Write = 0,
            Read = 0x524F,
            Write = 0x574F,
        }

        [Serializable]
        public struct PhoneStruct
        {
            public string Name;
            public string PhoneNum;
            public AuthorityEnum Authority;
        }

        /// <summary>
        /// None is 0, so a default MsgStruct has forwarding off.
        /// </summary>
        public enum MsgTransEnum : ushort
        {
            None = 0x0000,
            Content = 0xE000,
            Content_PhoneNum = 0xE0E0
        }

        [Serializable]
        public struct WatchDogStruct
        {
            /// <summary>
            /// These are the parameter addresses where the first GBOX and first IMSI watchdog
            /// entries start.
            /// </summary>
            public const int FstGBOXWatchDogParamAddr = 1500;
            public const int FstIMSIWatchDogParamAddr = 1503;

            public bool Enable;
            public byte StationNum;
            public int RefreshTime;
            public string RegName;
        }

        /// <summary>
        /// This has the same fields as WatchDogStruct plus isBit.
        /// </summary>
        [Serializable]
        public struct RegWatchDog
        {
            public const int FstSignalStreangthParamAddr = 5000;

            public bool Enable;
            public byte StationNum;
            public int RefreshTime;
            public string RegName;
            public bool isBit;
        }

        [Serializable]
        public struct IMSIStruct
        {
            /// <summary>
            /// Nests a full WatchDogStruct, so the IMSI watch has its own enable, station, refresh
            /// time and register.
            /// </summary>
            public WatchDogStruct IMSIWatch;
            public string IMSICardID;
        }

        [Serializable]
        public struct EnableFlagStruct
        {
            public bool Enable;
            public string Name;
        }

        [Serializable]
        public struct EnableName_Psw
        {
            public bool Enable;
            public string Name;
            public string Psw;
        }

        /// <summary>
        /// Internal even though the enclosing struct is public, so it cannot be used outside this
        /// assembly.
        /// </summary>
        [Serializable]
        internal struct RegisterBlock
        {
            public PacketHeader Header;
            public int Offset;
            public string Value;
        }

        [Serializable]
        public struct MsgStruct
        {
            public MsgTransEnum TransEnable;
            public int TransAddr;
        }

        public ComPortTblStruct ComPortTbl;
        /// <summary>
        /// Because the table is a struct, PhoneList and StationNumList stay null until assigned, so
        /// callers must create them before adding entries.
        /// </summary>
        public List<PhoneStruct> PhoneList;
        public List<byte> StationNumList;
        public WatchDogStruct WatchDog;
        public RegWatchDog SignalStrength;
        public bool ForbidMsgReply;
        public IMSIStruct IMSIWatch;
        public EnableFlagStruct APN;
        public EnableName_Psw APN_Name_Psw;
        public EnableFlagStruct DNS;
        public MsgStruct MsgConfig;
    }
}
