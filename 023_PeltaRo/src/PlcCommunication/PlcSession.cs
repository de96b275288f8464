/*
 * Wraps one PLC connection behind a single class whose methods cover connecting, coil and register
 * reads and writes, file transfer, project saving and module queries, each reporting through
 * PeltaRo.App.Common.ErrCodeEnum. As written, each method body has a fixed outcome and reads or
 * changes no field. Most return ErrCodeEnum.OK, the private ReadExtensionInfo, ReadBusInfo,
 * ReadAxisInfo, ReadSecurityInfo and the four Upload* methods return UNSUPPORTED_FEATURE, and
 * SetPassword returns UNKNOWN. Out parameters come back as zero, false, empty strings, empty
 * collections or null, so a caller gets OK without data from a device. No call order is enforced,
 * and nothing is carried between calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PeltaRo.App.Common;
using PeltaRo.App.XCPLC;
using PlcAccess;

namespace PlcCommunication
{
    /// <summary>
    /// PLC连接的抽象
    /// </summary>
    class PlcSession
    {
        /// <summary>
        /// Static, so one monitor reference is shared by every session; it is set once by the
        /// static initializer from Defaults.Monitor, and no method here reads it.
        /// </summary>
        private static Defaults.StatusMonitor statusMonitor = Defaults.Monitor;
        /// <summary>
        /// Static like statusMonitor and set once from Defaults.Logger; no method here writes to
        /// it, so nothing in this class produces log output.
        /// </summary>
        private static Defaults.LogWriter logWriter = Defaults.Logger;
        /// <summary>
        /// Public and never assigned inside the class, so it keeps its default until outside code
        /// sets it.
        /// </summary>
        public ConnectionSettings Options;
        /// <summary>
        /// SequenceInfo is a struct, so this field holds the value itself:
        /// session.Sequence.Counter++ changes the session, while copying Sequence into a local and
        /// incrementing that leaves the session unchanged.
        /// </summary>
        public SequenceInfo Sequence;
        /// <summary>
        /// The constructor does not store its device argument here, so Device keeps its default
        /// until a caller assigns the public field.
        /// </summary>
        public PlcDevice Device;
        /// <summary>
        /// Per-instance client, never assigned in this class, so it keeps its default value.
        /// </summary>
        private FileTransferClient transferClient;
        /// <summary>
        /// Static, so a value stored here would be seen by every session; nothing in this class
        /// assigns it.
        /// </summary>
        private static FileTransferClient sharedTransferClient;
        /// <summary>
        /// No method sets this, so OpenSession, CloseSession and CheckConnection run the same
        /// whether or not it changes.
        /// </summary>
        private bool isOpened;
        /// <summary>
        /// Internal, so other classes in the assembly can set it; it starts false and nothing here
        /// reads it.
        /// </summary>
        internal bool IsEnabled = false;
        /// <summary>
        /// StopSession does not set this flag, so it stays false unless changed elsewhere.
        /// </summary>
        private bool isStopping;

        /// <summary>
        /// The getter returns true every time and the setter discards its value, so setting
        /// IsContinue = false has no effect on a later read.
        /// </summary>
        public bool IsContinue
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        /// <summary>
        /// Returns null, so a caller must check before dereferencing the record.
        /// </summary>
        public ConfigRecord GetConfigRecord()
        {
            return null;
        }
        /// <summary>
        /// Static with an empty body; it resets none of the static fields above.
        /// </summary>
        public static void ResetState()
        {
        }
        /// <summary>
        /// Returns null every time; check before use.
        /// </summary>
        public ResponseInfo GetResponseInfo()
        {
            return null;
        }
        internal FrameBuffer GetFrameBuffer()
        {
            return null;
        }
        /// <summary>
        /// Returns null, like GetFrameBuffer and GetConfigReader, so each result needs a null
        /// check.
        /// </summary>
        internal XNetSocketClient.XNet GetNetClient()
        {
            return null;
        }
        internal XNetSocketClient.IXNetConfigReadWrite GetConfigReader()
        {
            return null;
        }
        /// <summary>
        /// Reports true without probing the device or consulting isOpened.
        /// </summary>
        internal bool CheckConnection()
        {
            return true;
        }
        /// <summary>
        /// Empty; calling it with or without a matching ReleaseResources leaves the session
        /// unchanged.
        /// </summary>
        internal void AcquireResources()
        {
        }
        internal void ReleaseResources()
        {
        }
        /// <summary>
        /// Returns 0, so a loop bounded by this length runs no iterations.
        /// </summary>
        public int GetFileListLength()
        {
            return 0;
        }
        /// <summary>
        /// The progress argument is ignored, including null.
        /// </summary>
        public void ReportProgress(ProgressArgs progress)
        {
            return;
        }
        /// <summary>
        /// Neither argument is stored; device and flag are dropped and every field keeps its
        /// default.
        /// </summary>
        internal PlcSession(PlcDevice device, bool flag)
        {
        }
        internal void Disconnect()
        {
            return;
        }
        /// <summary>
        /// The log callback defaults to null and is never invoked, so supplying one produces no
        /// messages.
        /// </summary>
        internal void Initialize(Action<string> log = null)
        {
        }
        public void Flush()
        {
        }
        /// <summary>
        /// Returns OK without reading any device state.
        /// </summary>
        public PeltaRo.App.Common.ErrCodeEnum ReadStatus()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        public PeltaRo.App.Common.ErrCodeEnum ResetDevice()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum StartSession()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Private; packet is not read, so the result is OK even for a null packet.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum SendPacket(Packet packet)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Returns OK and leaves isStopping false.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum StopSession()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ClearFaults()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// val is ignored, so both true and false yield OK with no change.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ForbidAllOutput(bool val)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// b is set to false before returning OK, so a caller cannot tell a real false coil from
        /// one that was never read.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadBoolFlag(int coilIndex, out bool b)
        {
            b = false;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Same outcome as ReadShortValue: n16 is 0 and the result is OK for any index, including
        /// negative ones.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadInt16Value(int intRegisterIndex, out short n16)
        {
            n16 = 0;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Same outcome as ReadIntAt: n32 is 0 for any index.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadInt32Value(int longRegisterIndex, out int n32)
        {
            n32 = 0;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// p is a new zero-length array whatever n is, so p.Length need not equal n.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadBytes(int floatRegisterIndex, int n, out byte[] p)
        {
            p = new byte[0];
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum GetModuleInfo(out ModuleInfo ret)
        {
            ret = default(ModuleInfo);
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// svList is not read; ret is a fresh empty list on every call, never null, even if svList
        /// is null.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadVariables(System.Collections.Generic.List<InputBlock> svList, out System.Collections.Generic.List<OutputBlock> ret)
        {
            ret = new System.Collections.Generic.List<OutputBlock>();
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// bits comes back null with an OK result, so check for null before reading bits.Length or
        /// indexing.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadBitArray(int coilIndex, int n, out System.Collections.BitArray bits)
        {
            bits = null;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Like ReadBitArray, bits is null rather than an empty array.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadBoolArray(int coilIndex, int n, out bool[] bits)
        {
            bits = null;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadShortValue(int intRegisterIndex, out short n16)
        {
            n16 = 0;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// n16 is 0 for any index.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadUShortValue(int intRegisterIndex, out ushort n16)
        {
            n16 = 0;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadIntAt(int longRegisterIndex, out int n32)
        {
            n32 = 0;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// n32 is 0 for any index.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadUIntValue(int longRegisterIndex, out uint n32)
        {
            n32 = 0;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        /// <summary>
        /// Same outcome as ReadBytes: a zero-length array regardless of n.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadByteRange(int floatRegisterIndex, int n, out byte[] p)
        {
            p = new byte[0];
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// A zero-length short array regardless of n.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadShortArray(int intRegisterIndex, int n, out short[] p)
        {
            p = new short[0];
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// A zero-length ushort array regardless of n.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadUShortArray(int intRegisterIndex, int n, out ushort[] p)
        {
            p = new ushort[0];
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// The value is discarded and OK is returned.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum WriteBoolValue(int coilIndex, bool b)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// OK is returned even if p is null or n differs from p.Length; nothing is checked.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum WriteBoolArray(int coilIndex, int n, bool[] p)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Neither p nor n is checked, so a null or short array still yields OK.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum WriteBytes(int floatRegisterIndex, int n, byte[] p)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum WriteShortValue(int intRegisterIndex, short n16)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Takes an int, not a short, for the value; it is discarded either way.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum SetBitRange(int intRegisterIndex, int n16)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// bits is not read; a null BitArray still yields OK.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum WriteBitArray(int coilIndex, int n, System.Collections.BitArray bits)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        /// <summary>
        /// Same signature and outcome as WriteShortValue and WriteShortField: the value is dropped
        /// and OK returned.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum WriteInt16Value(int intRegisterIndex, short n16)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum WriteShortField(int intRegisterIndex, short n16)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        /// <summary>
        /// The value is discarded.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum WriteUShortValue(int intRegisterIndex, ushort n16)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        /// <summary>
        /// The value is discarded for any index.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum WriteIntValue(int longRegisterIndex, int n32)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum WriteUIntValue(int longRegisterIndex, uint n32)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        /// <summary>
        /// p is not read, so its length need not match n.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum WriteShortArray(int intRegisterIndex, int n, short[] p)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum WriteUShortArray(int intRegisterIndex, int n, ushort[] p)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Same outcome as WriteBytes.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum WriteByteRange(int floatRegisterIndex, int n, byte[] p)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Private; data is not read and 0 is returned for any input.
        /// </summary>
        private int PackValues(int[] data)
        {
            return 0;
        }
        /// <summary>
        /// Returns null whatever AX and AY are.
        /// </summary>
        private int[] BuildAxisFlags(bool AX, bool AY)
        {
            return null;
        }
        /// <summary>
        /// calCFCRC32 is ignored; crc is set to an empty string, not null.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadStringValue(bool calCFCRC32, out string crc)
        {
            crc = "";
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Empty body; no cached state is cleared because no field is touched.
        /// </summary>
        private void ResetCache()
        {
            return;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadPlcStatus()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Private; mode is not read and OK is returned.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum PrepareSave(PeltaRo.App.XCPLC.SaveModeEnum mode)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Returns OK; pairing it with PrepareSave has no required order in this code.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum FinishSave()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// includedPC and mode are not read; every out parameter gets a fixed value before OK is
        /// returned.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadProjectInfo(bool includedPC,
    PeltaRo.App.XCPLC.SaveModeEnum mode,
    out bool runStatus, out string nameOfFirstRunningPrj, out string pwdOfFirstRunningPrj, out bool firstRunningPrjEncrypted)
        {
            runStatus = false;
            // One chained assignment gives both strings the same empty value.
            nameOfFirstRunningPrj = pwdOfFirstRunningPrj = "";
            firstRunningPrjEncrypted = false;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Returns an empty string and sets RunningPrjName empty, whatever status, prgBusy and
        /// prgMode are.
        /// </summary>
        private string BuildRunStatusText(bool status, int prgBusy, int prgMode, out string RunningPrjName)
        {
            RunningPrjName = "";
            return "";
        }
        private void RefreshState()
        {
            return;
        }
        /// <summary>
        /// saveMode is not read.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum SaveProject(PeltaRo.App.XCPLC.SaveModeEnum saveMode)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// All three outputs are fixed: isWrite false, errCode 0, Need_Stop false.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadSaveFlags(bool status, PeltaRo.App.XCPLC.SaveModeEnum saveMode, out bool isWrite, out int errCode, out bool Need_Stop)
        {
            isWrite = false;
            errCode = 0;
            Need_Stop = false;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// isRunMoedClold is always false.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadLockFlag(out bool isRunMoedClold)
        {
            isRunMoedClold = false;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// prgName is empty for any status and saveMode.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadSaveName(bool status, PeltaRo.App.XCPLC.SaveModeEnum saveMode, out string prgName)
        {
            prgName = "";
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Both arguments are ignored.
        /// </summary>
        internal void ApplyProjectOptions(bool status, PeltaRo.App.XCPLC.SaveModeEnum saveMode)
        {
            return;
        }
        /// <summary>
        /// Returns OK without switching any mode.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum StartSave(bool status, PeltaRo.App.XCPLC.SaveModeEnum saveMode)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Static with an empty body; it changes no static field.
        /// </summary>
        internal static void ResetAll()
        {
        }
        internal void ReloadModules()
        {
        }
        /// <summary>
        /// Because newModuleInfo is passed by ref, the caller's variable must be definitely
        /// assigned before the call; it is returned unchanged.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum ReadModuleResponse(short BlockTypeID, ref ResponseData newModuleInfo)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        private PeltaRo.App.Common.ErrCodeEnum ReadModuleList()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        private PeltaRo.App.Common.ErrCodeEnum ReadModuleStatus()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Leaves newModuleInfo unchanged; BlockTypeID is not read.
        /// </summary>
        private void UpdateModuleResponse(short BlockTypeID, ref ResponseData newModuleInfo)
        {
            return;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadDeviceInfo()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// The out array comes before n in the parameter list; data is zero-length regardless of
        /// startAddr and n.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadMemory(int startAddr, out byte[] data, int n)
        {
            data = new byte[0];
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// data is null here, unlike ReadMemory's empty array, so the two need different checks.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum ReadRawHeader(out byte[] data)
        {
            data = null;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadHeaderBlock()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Returns 0 for any array, including null.
        /// </summary>
        private int ParseHeaderLength(byte[] data)
        {
            return 0;
        }
        /// <summary>
        /// Returns true for every call, so no header is ever rejected here.
        /// </summary>
        private bool IsHeaderValid()
        {
            return true;
        }
        /// <summary>
        /// Returns UNSUPPORTED_FEATURE rather than OK; callers that only test for OK treat it as a
        /// failure.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum ReadExtensionInfo()
        {
            return PeltaRo.App.Common.ErrCodeEnum.UNSUPPORTED_FEATURE;
        }
        /// <summary>
        /// Returns UNSUPPORTED_FEATURE.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum ReadBusInfo()
        {
            return PeltaRo.App.Common.ErrCodeEnum.UNSUPPORTED_FEATURE;
        }
        /// <summary>
        /// Returns UNSUPPORTED_FEATURE.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum ReadAxisInfo()
        {
            return PeltaRo.App.Common.ErrCodeEnum.UNSUPPORTED_FEATURE;
        }
        /// <summary>
        /// data is null with an OK result.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadTransferBuffer(out byte[] data)
        {
            data = null;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Returns UNSUPPORTED_FEATURE.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum ReadSecurityInfo()
        {
            return PeltaRo.App.Common.ErrCodeEnum.UNSUPPORTED_FEATURE;
        }
        private PeltaRo.App.Common.ErrCodeEnum SetRunMode(bool status)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// callBack, BlockTypeID and sendId are not read.
        /// </summary>
        private void RequestModuleData(PlcDevice callBack, short BlockTypeID, int sendId)
        {
            return;
        }
        private PeltaRo.App.Common.ErrCodeEnum SetWriteEnabled(bool status)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        private PeltaRo.App.Common.ErrCodeEnum SetDownloadMode(bool status)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        private PeltaRo.App.Common.ErrCodeEnum SetUploadMode(bool status)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// callBack is always set to 14 and the result is true for any status and isSN.
        /// </summary>
        private bool CheckWritePermission(bool status, out int callBack, bool isSN)
        {
            callBack = 14;
            return true;
        }
        /// <summary>
        /// file is not read; a null array still yields OK.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum WriteFile(PlcFileType type, byte[] file)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// file is null with an OK result, as in ReadFileContent and ReadFileHeader.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadFile(PlcFileType type, out byte[] file)
        {
            file = null;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadFileContent(PlcFileType type, out byte[] file)
        {
            file = null;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadFileHeader(PlcFileType type, out byte[] file)
        {
            file = null;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadFileList()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadAllFiles()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadEtherCatInfo()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// progress is never invoked and data is null, whatever length is requested.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadLargeFile(out byte[] data, int length, Action<int> progress)
        {
            data = null;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// force is ignored, so forced and unforced calls behave the same.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum SwitchMode(bool status, bool force)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        private PeltaRo.App.Common.ErrCodeEnum WriteFileIndexes(PlcFileType type, int[] indexes)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// data is not checked against n.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum WriteBlock(int startAddr, byte[] data, int n)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// name is an empty string, not null.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadProjectName(out string name)
        {
            name = "";
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadDeviceName(out string name)
        {
            name = "";
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// version is an empty string.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadVersionString(out string version)
        {
            version = "";
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Returns UNKNOWN for any password, including null or empty, and is the only method here
        /// with that result.
        /// </summary>
        public PeltaRo.App.Common.ErrCodeEnum SetPassword(string PassWord)
        {
            return PeltaRo.App.Common.ErrCodeEnum.UNKNOWN;
        }
        /// <summary>
        /// Returns null for any buffer.
        /// </summary>
        private string DecodeText(byte[] buffer)
        {
            return null;
        }
        /// <summary>
        /// PLCInfo is a newly constructed PLCFWInfoStruct with no fields set here.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadFirmwareInfo(out PeltaRo.App.XCPLC.PLCFWInfoStruct PLCInfo)
        {
            PLCInfo = new PeltaRo.App.XCPLC.PLCFWInfoStruct();
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        internal PeltaRo.App.Common.ErrCodeEnum ApplyFlags(bool isProtect, bool isSaveSecurityInfo)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        /// <summary>
        /// Both depths are 0.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadStackDepth(out int OverNow, out int DeepestLayer)
        {
            OverNow = 0;
            DeepestLayer = 0;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        /// <summary>
        /// NewPRG_Used is 0.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum ReadTotalCount(out int NewPRG_Used)
        {
            NewPRG_Used = 0;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        private PeltaRo.App.Common.ErrCodeEnum ReadProgramInfo()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        /// <summary>
        /// Returns OK and leaves isOpened unchanged.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum OpenSession()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum CloseSession()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        /// <summary>
        /// Neither index nor isDeleted is checked; any index is accepted.
        /// </summary>
        internal void SetSlotEnabled(int index, bool isDeleted)
        {
            return;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadLicense()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Returns 0; a caller that divides by this value or uses it as a chunk size must handle
        /// zero.
        /// </summary>
        internal uint GetMaxFrameSize()
        {
            return 0;
        }
        private uint GetFrameSize()
        {
            return 0;
        }
        /// <summary>
        /// isSaveHostDirectly is ignored and 0 is returned.
        /// </summary>
        private uint GetSaveSize(bool isSaveHostDirectly)
        {
            return 0;
        }
        /// <summary>
        /// asyResult is 0.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum ReadAsyncResult(out short asyResult)
        {
            asyResult = 0;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        internal PeltaRo.App.Common.ErrCodeEnum ReadRunState()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadControlWord()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        private PeltaRo.App.Common.ErrCodeEnum SendControlRequest()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        private PeltaRo.App.Common.ErrCodeEnum WaitControlReply()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        private PeltaRo.App.Common.ErrCodeEnum ReadAsyncState(out short asyResult)
        {
            asyResult = 0;
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Returns OK for any asyResult, including the 0 that ReadAsyncResult and ReadAsyncState
        /// produce.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum CheckAsyncResult(short asyResult)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadDiagnostics()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadCounters()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum SetMonitoring(bool status)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadLogs()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// appName and status are not read.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum WriteNameAt(string appName, short status)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadSettings()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        internal PeltaRo.App.Common.ErrCodeEnum WriteSettings(string PrgName)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadLogSettings()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// Neither list is read or filtered; both are left as passed.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum FilterConfigs(System.Collections.Generic.List<XNetSocketClient.ConfigData> data, System.Collections.Generic.List<DownloadUserDataEnum> opts)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// data and opts are left unchanged.
        /// </summary>
        internal PeltaRo.App.Common.ErrCodeEnum SelectConfigs(System.Collections.Generic.List<XNetSocketClient.ConfigData> data, System.Collections.Generic.List<DownloadUserDataEnum> opts)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadSelectedConfigs()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum SetUserData(System.Collections.Generic.List<DownloadUserDataEnum> opts)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        internal PeltaRo.App.Common.ErrCodeEnum ReadUserData()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        /// <summary>
        /// sbUpdateContent receives no text, so its length is the same after the call.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum CollectUserDataChanges(System.Collections.Generic.List<DownloadUserDataEnum> opts, StringBuilder sbUpdateContent)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        /// <summary>
        /// Returns UNSUPPORTED_FEATURE, as do UploadUserConfig, UploadUserTables and
        /// UploadUserExtras.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum UploadUserSection()
        {
            return PeltaRo.App.Common.ErrCodeEnum.UNSUPPORTED_FEATURE;
        }

        private PeltaRo.App.Common.ErrCodeEnum UploadUserConfig()
        {
            return PeltaRo.App.Common.ErrCodeEnum.UNSUPPORTED_FEATURE;
        }

        private PeltaRo.App.Common.ErrCodeEnum UploadUserTables()
        {
            return PeltaRo.App.Common.ErrCodeEnum.UNSUPPORTED_FEATURE;
        }
        private PeltaRo.App.Common.ErrCodeEnum UploadUserExtras()
        {
            return PeltaRo.App.Common.ErrCodeEnum.UNSUPPORTED_FEATURE;
        }
        /// <summary>
        /// Returns null, not an empty list.
        /// </summary>
        private System.Collections.Generic.List<string> GetUserDataNames()
        {
            return null;
        }
        private void ClearUserData()
        {
        }
        private void RefreshUserData()
        {
            return;
        }
        /// <summary>
        /// piners is not read, so OK comes back even for an empty or null array.
        /// </summary>
        private PeltaRo.App.Common.ErrCodeEnum WaitAll(OperationResult<PeltaRo.App.Common.ErrCodeEnum>[] piners)
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }
        private PeltaRo.App.Common.ErrCodeEnum WaitPending()
        {
            return PeltaRo.App.Common.ErrCodeEnum.OK;
        }

        /// <summary>
        /// Members without an explicit value take the previous value plus one, so the numbers have
        /// gaps where an explicit value jumps ahead.
        /// </summary>
        internal enum PlcFileType
        {
            /// <summary>
            /// ProjectHead is 1, so ConfigFile is 2, InternalCode 3 and ExeCode 4; InterruptFile
            /// jumps to 6, so 5 is unused.
            /// </summary>
            ProjectHead = 1,
            // 工程头信息
            ConfigFile,
            // xPrjHW.prjconfig, 工程配置信息
            InternalCode,
            // 内部代码区
            ExeCode,
            // 用户代码区
            InterruptFile = 6,
            // 中断程序
            FuncBaseTbl,
            // 基本指令表
            ObjBaseTbl,
            // 基本变量区表
            SBlocksFile = 10,
            // 回调函数表
            InitDataFile,
            // 初始值
            TGExeCode,
            // 任务程序
            EtherCATRequestFile = 15,
            /// <summary>
            /// Follows EtherCATRequestFile = 15, so it is 16, and the members after it run through
            /// ESCResponseFile = 22; inserting a member inside such a run shifts every later
            /// implicit value.
            /// </summary>
            EtherCATResponseFile,
            // EtherCAT总线响应文件
            CoeOnlineRequestFile,
            // Coe Online总线请求文件
            CoeOnlineResponseFile,
            // Coe Online总线响应文件
            ScanRequestFile,
            // 总线扫描请求文件
            ScanResponseFile,
            // 总线扫描响应文件
            ESCRequestFile,
            // ESC文件请求文件(EtherCAT从站文件写入请求文件)
            ESCResponseFile,
            // ESC文件响应文件(EtherCAT从站文件写入响应文件)
            ECAMTableFile = 30,
            // ECAM表
            LogCollectionFile = 35,
            // 日志
            LogCollectionFile_Flash,
            // 从Flash中读日志
            Ethercat_OSCConfig = 40,
            // 轴数据同步配置, 请求:上位机制定;响应:EtherCAT主站
            Ethercat_OSCRead,
            // 轴数据同步收集, 请求:上位机制定;响应:EtherCAT主站
            SysFile = 200,
            // 系统数据文件
            SensitiveFile,
            // 敏感数据
            ClearPFCodeFile,
            // 清空程序时下发的回写的文件类型
            USER_PROJECT_INFO_FILE,
            // 工程描述数据，最大60*1024Byte,仅保存工程在线运行参数
            ProjectHeadDescription,
            // 工程描述文件类型
            USER_PROJECT_WINLIB_FILE = 206
        }

        /// <summary>
        /// Holds a single counter; as a struct it is copied on assignment, so changes must go
        /// through the field that stores it.
        /// </summary>
        internal struct SequenceInfo
        {
            /// <summary>
            /// Starts at 0 as a struct default; no method here changes it.
            /// </summary>
            public uint Counter;
        }
    }
}
