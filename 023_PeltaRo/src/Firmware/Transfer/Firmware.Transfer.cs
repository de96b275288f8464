/*
 * Holds one PLC transfer session: numeric file-type codes, a file-table entry record, a version
 * wrapper, and a wide set of operations for bits, registers, files, run mode, settings, logs and
 * user data. The static constructor loads the shared retry count and message sets once, before any
 * instance or static member is used. Each operation returns a fixed value: ErrCodeEnum results are
 * default(ErrCodeEnum), out parameters are set to their type's default, a few bool queries return
 * true, and the void methods have empty bodies. Instance fields are not read or written by any
 * method shown, so no call order is needed between them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using CoilBlocks;
using Device.Serial;
using Localization;
using MachineControl.Workspace;
using PlcAccess;
using RegisterDefinitions;
using UtilityModule.CommonConfig;
using PeltaRo.App.Common;
using PeltaRo.App.XCPLC;
using XNetSocketClient;
namespace Firmware.Transfer
{
    internal class PlcTransferSession
    {
		/// <summary>
		/// File codes are explicit where the sequence jumps; any member without an initializer
		/// takes the previous value plus one. An int cast to FileType that matches no member still
		/// compiles and keeps its number.
		/// </summary>
		internal enum FileType
		{
			ProjectHead = 1,
			/// <summary>
			/// ProjectHead is 1, so ConfigFile is 2, InternalCode is 3 and ExeCode is 4; no member
			/// has the value 5.
			/// </summary>
			ConfigFile,
			InternalCode,
			ExeCode,
			InterruptFile = 6,
			FuncBaseTbl = 7,
			ObjBaseTbl = 8,
			/// <summary>
			/// No member has 9, so casting 9 to FileType gives an unnamed value.
			/// </summary>
			SBlocksFile = 10,
			InitDataFile = 11,
			TGExeCode = 12,
			ECAMTableFile = 30,
			/// <summary>
			/// Follows ECAMTableFile = 30, so ECAMRTFile is 31.
			/// </summary>
			ECAMRTFile,
			LogCollectionFile = 35,
			LogCollectionFile_Flash = 36,
			USER_CANOPEN_CO_DOWNLOAD_UPLOAD_FILE = 42,
			/// <summary>
			/// Counting on from 42 gives CO_START 43, STOP 44, SDOREAD 45, SDOWRITE 46 and RES 47.
			/// Inserting a member here would shift every later code in this run.
			/// </summary>
			USER_CANOPEN_CO_START_FILE,
			USER_CANOPEN_STOP_FILE,
			USER_CANOPEN_SDOREAD_FILE,
			USER_CANOPEN_SDOWRITE_FILE,
			USER_CANOPEN_RES_FILE,
			ModuleFuncVersionInfoFile = 107,
			SysFile = 200,
			/// <summary>
			/// Counting on from SysFile = 200 gives SensitiveFile 201, ClearPFCodeFile 202,
			/// USER_PROJECT_INFO_FILE 203 and ProjectHeadDescription 204; 205 is skipped.
			/// </summary>
			SensitiveFile,
			ClearPFCodeFile,
			USER_PROJECT_INFO_FILE,
			ProjectHeadDescription,
			/// <summary>
			/// 206 is set explicitly, so ErrorLogFile is 207.
			/// </summary>
			USER_PROJECT_WINLIB_FILE = 206,
			ErrorLogFile
		}

		/// <summary>
		/// A struct, so UploadEntry and ReadEntry receive copies, and changes to a field inside
		/// them do not reach the caller's entry. A default entry has Type 0, which matches no named
		/// FileType.
		/// </summary>
		public struct FileEntry
		{
			public FileType Type;

			public int Number;

			public int Length;

			public int Offset;
		}

		/// <summary>
		/// A single uint in a struct; the Version field starts at Value 0.
		/// </summary>
		internal struct VersionInfo
		{
			public uint Value;
		}

		/// <summary>
		/// The getter returns true whatever was assigned, so setting false has no effect on later
		/// reads.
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
		/// Public, static and writable, so one assignment changes the count seen by every session
		/// in the process. The static constructor sets it from the server configuration.
		/// </summary>
		public static int RetryTimes;

		/// <summary>
		/// Both message sets are captured once in the static constructor, so a later change to
		/// UiMessages.TransferTexts or RegisterTexts does not reach these copies.
		/// </summary>
		private static UiMessages.TransferMessages transferTexts;

		private static UiMessages.RegisterMessages registerTexts;

		public TransferDataBlocks.DataBlockInfo Session;

		public VersionInfo Version;

		public ProjectWorkspace Workspace;

		private PlcDevice device;

		/// <summary>
		/// Static, so one value is shared by all sessions, unlike the per-instance device field.
		/// </summary>
		private static PlcDevice sharedDevice;

		private bool isInitialized;

		internal bool IsOpen;

		private bool isAborted;

		/// <summary>
		/// Runs once per process before first use of the type. If reading
		/// ProgramEnvironment.AppEnvironment.ServerConfig throws, the runtime raises
		/// TypeInitializationException, and every later use of the class fails the same way.
		/// </summary>
		static PlcTransferSession()
		{
			RetryTimes = ProgramEnvironment.AppEnvironment.ServerConfig.RetryTimes;
			transferTexts = UiMessages.TransferTexts;
			registerTexts = UiMessages.RegisterTexts;
		}

		/// <summary>
		/// Returns default(SerialDevice): null if SerialDevice is a class, or an all-default value
		/// if it is a struct.
		/// </summary>
		public SerialDevice GetConnectionInfo()
		{
			return default(SerialDevice);
		}

		public static void ResetState()
		{
		}

		public TransferSessions.PlcSession GetStatus()
		{
			return default(TransferSessions.PlcSession);
		}

		internal DeviceAddresses.DeviceAddress GetDeviceAddress()
		{
			return default(DeviceAddresses.DeviceAddress);
		}

		internal XNet GetNetClient()
		{
			return default(XNet);
		}

		internal IXNetConfigReadWrite GetConfigStore()
		{
			return default(IXNetConfigReadWrite);
		}

		/// <summary>
		/// Reports true with no check of device or IsOpen.
		/// </summary>
		internal bool IsConnected()
		{
			return true;
		}

		internal void Close()
		{
		}

		internal void Initialize()
		{
		}

		/// <summary>
		/// Always 0, so a caller testing for a count above zero never takes that branch.
		/// </summary>
		public int GetErrorCount()
		{
			return 0;
		}

		public void ApplySettings(Handlers.ActiveProject project)
		{
		}

		/// <summary>
		/// Neither argument is stored, so Workspace stays null unless it is assigned directly after
		/// construction.
		/// </summary>
		internal PlcTransferSession(ProjectWorkspace workspace, bool flag)
		{
		}

		internal void Release()
		{
		}

		internal void RegisterLogger(Action<string> logger = null)
		{
		}

		public void Refresh()
		{
		}

		public ErrCodeEnum ReadStatus()
		{
			return default(ErrCodeEnum);
		}

		public ErrCodeEnum WriteStatus()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadHeader()
		{
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum CheckPlcInfo(PlcInformation.PlcInfo info)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadProjectInfo()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadBlock()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ForbidAllOutput(bool val)
		{
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// On return value is false and the result is default(ErrCodeEnum), which is the member
		/// with value 0, or plain 0 if no member has that value.
		/// </summary>
		internal ErrCodeEnum ReadBit(int address, out bool value)
		{
			value = default(bool);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadWord(int address, out short value)
		{
			value = default(short);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadDoubleWord(int address, out int value)
		{
			value = default(int);
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// values comes back null, so a caller that reads values.Length or indexes it needs a null
		/// check first.
		/// </summary>
		internal ErrCodeEnum ReadBytes(int address, int count, out byte[] values)
		{
			values = default(byte[]);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadDeviceMessage(out DeviceCatalog.DeviceMessage message)
		{
			message = default(DeviceCatalog.DeviceMessage);
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// blocks is null, not an empty list, so a foreach over it throws NullReferenceException.
		/// </summary>
		internal ErrCodeEnum ReadCoilBlocks(List<RegisterDefinition> registers, out List<CoilBlock> blocks)
		{
			blocks = default(List<CoilBlock>);
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// values is null rather than a BitArray of count bits.
		/// </summary>
		internal ErrCodeEnum ReadBitArray(int address, int count, out System.Collections.BitArray values)
		{
			values = default(System.Collections.BitArray);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadBits(int address, int count, out bool[] values)
		{
			values = default(bool[]);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadRegister(int address, out short value)
		{
			value = default(short);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadUnsignedRegister(int address, out ushort value)
		{
			value = default(ushort);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadDoubleRegister(int address, out int value)
		{
			value = default(int);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadUnsignedDoubleRegister(int address, out uint value)
		{
			value = default(uint);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadRegisterBytes(int address, int count, out byte[] values)
		{
			values = default(byte[]);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadRegisters(int address, int count, out short[] values)
		{
			values = default(short[]);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadUnsignedRegisters(int address, int count, out ushort[] values)
		{
			values = default(ushort[]);
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// address and value are not checked or used. The write methods below take a count beside
		/// their array, but count and array length are never compared.
		/// </summary>
		internal ErrCodeEnum WriteBit(int address, bool value)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteBits(int address, int count, bool[] values)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteBytes(int address, int count, byte[] values)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteWord(int address, short value)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteDoubleWord(int address, int value)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteBitArray(int address, int count, System.Collections.BitArray values)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteRegister(int address, short value)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteRegisterValue(int address, short value)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteUnsignedRegister(int address, ushort value)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteDoubleRegister(int address, int value)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteUnsignedDoubleRegister(int address, uint value)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteRegisters(int address, int count, short[] values)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteUnsignedRegisters(int address, int count, ushort[] values)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteRegisterBytes(int address, int count, byte[] values)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum Save(SaveModeEnum mode)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum QueryState(out bool state)
		{
			state = default(bool);
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// equal comes back false, so a caller that branches on it treats the project as different.
		/// </summary>
		internal ErrCodeEnum Compare(bool flag, SaveModeEnum mode, out bool equal)
		{
			equal = default(bool);
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// message is null here and in Download, so concatenating it yields only the other text,
		/// while calling a method on it throws.
		/// </summary>
		internal ErrCodeEnum Upload(bool flag, SaveModeEnum mode, out string message)
		{
			message = default(string);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum Download(bool flag, SaveModeEnum mode, out string message)
		{
			message = default(string);
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// Returns true with message and detail both null. TryUploadCore follows the same pattern,
		/// and neither calls the other.
		/// </summary>
		internal bool TryUpload(bool flag, SaveModeEnum mode, out string message, out string detail)
		{
			message = default(string);
			detail = default(string);
			return true;
		}

		private bool TryUploadCore(bool flag, SaveModeEnum mode, out string message, out string detail)
		{
			message = default(string);
			detail = default(string);
			return true;
		}

		internal ErrCodeEnum DownloadProject(bool flag, SaveModeEnum mode)
		{
			return default(ErrCodeEnum);
		}

		internal static void ClearCache()
		{
		}

		internal void Abort()
		{
		}

		internal ErrCodeEnum ReadFile(int fileId, out byte[] data, int length)
		{
			data = default(byte[]);
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// name defaults to null and check to true; data is null whatever arguments are passed.
		/// </summary>
		public ErrCodeEnum UploadFile(int fileId, out byte[] data, string name = null, bool check = true)
		{
			data = default(byte[]);
			return default(ErrCodeEnum);
		}

		public ErrCodeEnum UploadFileWithHeader(int fileId, out byte[] header, out byte[] data)
		{
			header = default(byte[]);
			data = default(byte[]);
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// entry arrives by value, so this method cannot change the caller's FileEntry. header and
		/// data both come back null.
		/// </summary>
		public ErrCodeEnum UploadEntry(FileEntry entry, out byte[] header, out byte[] data)
		{
			header = default(byte[]);
			data = default(byte[]);
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum ReadEntry(FileEntry entry, out int length, out byte[] data)
		{
			length = default(int);
			data = default(byte[]);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadFileList()
		{
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// Returns 0 for any buffer, including null.
		/// </summary>
		private int ParseFileList(byte[] buffer)
		{
			return 0;
		}

		/// <summary>
		/// True regardless of whether ReadFileList or ReadFileTable ran before.
		/// </summary>
		private bool HasFiles()
		{
			return true;
		}

		private ErrCodeEnum ReadFileTable()
		{
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum WriteFileTable()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadFileData(out byte[] data)
		{
			data = default(byte[]);
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum ClearFiles()
		{
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// exists is false and data is null, so callers that test exists before using data never
		/// touch the null array.
		/// </summary>
		internal ErrCodeEnum ReadFileByType(FileType type, out byte[] data, out bool exists)
		{
			data = default(byte[]);
			exists = default(bool);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum DownloadProgram()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum DownloadConfig()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum DownloadData()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadWithProgress(out byte[] data, int length, Action<int> progress)
		{
			data = default(byte[]);
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum PrepareDownload(bool flag, bool force)
		{
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum DeleteFiles(FileType type, int[] fileIds)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteFile(int fileId, byte[] data)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadSerialNumber(out string text)
		{
			text = default(string);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadModel(out string text)
		{
			text = default(string);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadVersionText(out string text)
		{
			text = default(string);
			return default(ErrCodeEnum);
		}

		public ErrCodeEnum WriteText(string text)
		{
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// Returns null for any buffer, so text built from it is empty when concatenated, and a
		/// method call on it throws.
		/// </summary>
		private string DecodeText(byte[] buffer)
		{
			return null;
		}

		internal ErrCodeEnum GetFirmwareInfo(out PLCFWInfoStruct info)
		{
			info = default(PLCFWInfoStruct);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum SetRunMode(bool run, bool force)
		{
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// Both counts are 0, so a caller that computes used * 100 / total with ints gets
		/// DivideByZeroException.
		/// </summary>
		internal ErrCodeEnum ReadMemoryUsage(out int used, out int total)
		{
			used = default(int);
			total = default(int);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadScanTime(out int value)
		{
			value = default(int);
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum WaitReady()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum Run()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum Stop()
		{
			return default(ErrCodeEnum);
		}

		internal void SetFlag(int index, bool value)
		{
		}

		internal ErrCodeEnum ReadConfigBlock()
		{
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// 0u, the same value GetTimeout and GetTimeoutFor return.
		/// </summary>
		internal uint GetLastCode()
		{
			return 0u;
		}

		private uint GetTimeout()
		{
			return 0u;
		}

		/// <summary>
		/// longOperation does not change the result; both cases give 0u.
		/// </summary>
		private uint GetTimeoutFor(bool longOperation)
		{
			return 0u;
		}

		private ErrCodeEnum ReadChecksumValue(out short value)
		{
			value = default(short);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadChecksum()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadSettings()
		{
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum ReadSystemSettings()
		{
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum WriteSystemSettings()
		{
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum ReadMode(out short value)
		{
			value = default(short);
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum WriteMode(short value)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadPlcInfo()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadRuntimeInfo()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum EnableLogging(bool enable)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadLogFile()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteLogFile(string path, short mode)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadErrorLog()
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum SaveErrorLog(string path)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum CollectUserData(List<ConfigData> configs, List<DownloadUserDataEnum> kinds)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ApplyUserData(List<ConfigData> configs, List<DownloadUserDataEnum> kinds)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadModuleList()
		{
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// versions is null, not an empty list, so passing it straight to WriteModuleList hands
		/// that method a null list.
		/// </summary>
		internal ErrCodeEnum ReadModuleVersions(out List<ModuleVersion_Native> versions)
		{
			versions = default(List<ModuleVersion_Native>);
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum WriteModuleList(List<ModuleVersion_Native> versions)
		{
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// Returns null, so feeding it to DownloadUserData passes a null list.
		/// </summary>
		private List<DownloadUserDataEnum> GetUserDataKinds()
		{
			return null;
		}

		internal ErrCodeEnum DownloadUserData(List<DownloadUserDataEnum> kinds)
		{
			return default(ErrCodeEnum);
		}

		internal ErrCodeEnum ReadUserData()
		{
			return default(ErrCodeEnum);
		}

		/// <summary>
		/// report gets nothing appended, so its length is the same before and after the call.
		/// </summary>
		private ErrCodeEnum CheckUserData(List<DownloadUserDataEnum> kinds, StringBuilder report)
		{
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum WriteUserFiles()
		{
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum WriteEcamTables()
		{
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum WriteNetworkConfig()
		{
			return default(ErrCodeEnum);
		}

		private ErrCodeEnum WriteModuleConfig()
		{
			return default(ErrCodeEnum);
		}

		private void ResetProgress()
		{
		}

		private void ReportProgress()
		{
		}

		private void UpdateOperands()
		{
		}

		private void OnTimeout()
		{
		}

		private void AddConfigData(ConfigData config)
		{
		}

		private void OnCompleted()
		{
		}

		private void OnFailed()
		{
		}
	}
}
