/*
 * Runs ECAM transfers against a controller through delegates that forward to
 * ECAM.Communication.ECAMComm. Each outcome is reported as an EthDataRW.ResponseResult, whose
 * bResult and eErrCode say whether it worked or which step failed. StartTransfer runs the steps in
 * a fixed order: subscribe, load channel config, prepare, write control data, confirm, then fire
 * the completion callback; a failed step ends the chain. TryGetHandleName runs its check under
 * handleLock and accepts a path from GetPLCInfo only when its last four characters match an
 * expected suffix. ParseResponse and ParseLogResponse apply one shared rule to turn a raw reply
 * buffer into a result.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MachineControl.Workspace;
using PeltaRo.App.Common;
using PeltaRo.App.XCPLC;

namespace EcamTransfer
{
	internal class EcamTransferService
	{
		/// <summary>
		/// The static constructor creates the three lock objects before any static member runs;
		/// handleLock is the one held by TryGetHandleName.
		/// </summary>
		private static object cancelLock;

		private static object syncLock;

		private static object handleLock;

		/// <summary>
		/// This get-only property turns ECAMComm.SaveHistoryLog into a new delegate on each read,
		/// so it is never null; the other ECAMComm-bound properties below follow the same pattern.
		/// </summary>
		private static Action<List<ECAM.LogData>> logReceived { get { return ECAM.Communication.ECAMComm.SaveHistoryLog; } }

		private static EthercatParamsConfig.Common.Func<string, bool> pathValidator { get { return ECAM.Communication.ECAMComm.CheckRegValid; } }

		private static Action<ECAM.Data.ECAMChannelConfigGroups> channelConfigLoaded { get { return ECAM.Communication.ECAMComm.ECAMChannelConfig; } }

		/// <summary>
		/// Plain delegate fields. In StartTransfer a null startSubscription or confirmControlData
		/// counts as failure of that step, while a null transferCompleted is skipped.
		/// </summary>
		private static EthercatParamsConfig.Common.Func<bool> startSubscription;

		private static EthercatParamsConfig.Common.Func<byte[], bool> writeControlData { get { return ECAM.Communication.ECAMComm.ECAMOscConfig; } }

		private static EthercatParamsConfig.Common.Func<bool> confirmControlData;

		private static EthercatParamsConfig.Common.Action transferCompleted;

		private static EthercatParamsConfig.Common.Func<byte[]> readControlData { get { return ECAM.Communication.ECAMComm.ECAMOscRead; } }

		private static EthercatParamsConfig.Common.Func<bool> stopSubscription;

		private static ECAM.Common.FuncOut<string, string, bool> selectFile { get { return ECAM.Communication.ECAMComm.GetPLCInfo; } }

		[MethodImpl(MethodImplOptions.NoInlining)]
		static EcamTransferService()
		{
			// Runs once before the class is first used, so every lock object is non-null when a
			// lock statement needs it.
			EcamTransferService.cancelLock = new object();
			EcamTransferService.syncLock = new object();
			EcamTransferService.handleLock = new object();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Cancel()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void Abort()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool IsHandleValid(ProjectWorkspace workspace)
		{
			// Reports every workspace as valid, null included, because the argument is never
			// examined.
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool TryGetHandleName(ProjectWorkspace workspace, out string name)
		{
			// Calls made under handleLock run one at a time, so this method has at most one
			// GetPLCInfo query in flight.
			lock (EcamTransferService.handleLock)
			{
				// name is set to the empty string on every path; the path returned by GetPLCInfo
				// is not copied into it.
				name = "";
				if (EcamTransferService.selectFile != null)
				{
					string path;
					// Succeeds only if GetPLCInfo returns true and the path is non-null, longer
					// than 5 characters, and its last four characters, lowercased, exactly equal
					// the expected suffix. For example, a 10-character path is checked through
					// Substring(6, 4). The length test keeps Substring's start index valid, and &&
					// stops at the first test that fails.
					return EcamTransferService.selectFile(Tjnz52QoZWuLJRgc9FP.QwMPvbkgEu0(20578236), Tjnz52QoZWuLJRgc9FP.QwMPvbkgEu0(20578258), out path) && path != null && path.Length > 5 && path.Substring(path.Length - 4, 4).ToLower().CompareTo(Tjnz52QoZWuLJRgc9FP.QwMPvbkgEu0(5076583)) == 0;
				}
			}
			// Reached only when selectFile is null.
			return false;
		}

		/// <summary>
		/// Each step runs only if the one before it succeeded; the result keeps its default fields
		/// until the branch that ends the chain fills them in.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EthercatParamsConfig.EthDataRW.ResponseResult StartTransfer(bool verify)
		{
			EthercatParamsConfig.EthDataRW.ResponseResult responseResult = new EthercatParamsConfig.EthDataRW.ResponseResult();
			// A missing or failing subscription ends the transfer at once with
			// CmdErrID_StartSynSubscribeData, and no later step runs.
			if (EcamTransferService.startSubscription != null && EcamTransferService.startSubscription())
			{
				ECAM.Data.ECAMChannelConfigGroups channelConfig = new ECAM.Data.ECAMChannelConfigGroups();
				byte[] controlData = null;
				if (EcamTransferService.channelConfigLoaded != null)
				{
					// The new, empty groups object is passed to ECAMComm.ECAMChannelConfig through
					// channelConfigLoaded and is not read again here.
					EcamTransferService.channelConfigLoaded.Invoke(channelConfig);
				}
				// If PrepareTransfer returned false, neither bResult nor eErrCode would be set, so
				// the caller would get the result's defaults; as shown, it returns true.
				if (EcamTransferService.PrepareTransfer())
				{
					// A failed write and a failed confirmation produce the same code,
					// CmdErrID_RwControlData, so eErrCode alone cannot tell them apart.
					if (EcamTransferService.writeControlData != null && EcamTransferService.writeControlData(controlData))
					{
						if (EcamTransferService.confirmControlData != null && EcamTransferService.confirmControlData())
						{
							if (EcamTransferService.transferCompleted != null)
							{
								// The completion callback fires only after confirmation succeeds,
								// and before bResult is set.
								EcamTransferService.transferCompleted();
							}
							responseResult.bResult = true;
						}
						else
						{
							responseResult.eErrCode = ErrCodeEnum.CmdErrID_RwControlData;
						}
					}
					else
					{
						responseResult.eErrCode = ErrCodeEnum.CmdErrID_RwControlData;
					}
				}
			}
			else
			{
				responseResult.eErrCode = ErrCodeEnum.CmdErrID_StartSynSubscribeData;
			}
			return responseResult;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static EthercatParamsConfig.EthDataRW.ResponseResult Download(ECAM.Data.ECAMTables CamTables)
		{
			// Returns null, so callers must check for null before reading bResult.
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool TryLoadTables(out ECAM.Data.ECAMTables tables, out string message)
		{
			// Reports success with null tables and an empty message, so a true return does not
			// mean tables is non-null.
			tables = null;
			message = "";
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static void ResetTransfer()
		{
		}

		/// <summary>
		/// When IsResponseOk accepts the buffer, bResult comes from recvHelper.SegCompareRes(buff,
		/// 7, 0), and a false comparison sets CmdErrID_CompareAndRetId. A rejected buffer sets
		/// CmdErrID_RwControlData instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EthercatParamsConfig.EthDataRW.ResponseResult ParseResponse(byte[] buff)
		{
			EthercatParamsConfig.EthDataRW.ResponseResult responseResult = new EthercatParamsConfig.EthDataRW.ResponseResult();
			if (EcamTransferService.IsResponseOk(buff))
			{
				responseResult.bResult = recvHelper.SegCompareRes(buff, 7, 0);
				if (!responseResult.bResult)
				{
					responseResult.eErrCode = ErrCodeEnum.CmdErrID_CompareAndRetId;
				}
			}
			else
			{
				responseResult.eErrCode = ErrCodeEnum.CmdErrID_RwControlData;
			}
			return responseResult;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EthercatParamsConfig.EthDataRW.ResponseResult ParseLogResponse(byte[] buff)
		{
			EthercatParamsConfig.EthDataRW.ResponseResult responseResult = new EthercatParamsConfig.EthDataRW.ResponseResult();
			// Uses the same decision as ParseResponse; changing one without the other makes log
			// replies and normal replies be judged differently.
			if (EcamTransferService.IsResponseOk(buff))
			{
				responseResult.bResult = recvHelper.SegCompareRes(buff, 7, 0);
				if (!responseResult.bResult)
				{
					responseResult.eErrCode = ErrCodeEnum.CmdErrID_CompareAndRetId;
				}
			}
			else
			{
				responseResult.eErrCode = ErrCodeEnum.CmdErrID_RwControlData;
			}
			return responseResult;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnLogReceived(List<ECAM.LogData> logs)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool ExportLog(string path)
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void OnChannelConfig(ECAM.Data.ECAMChannelConfigGroups groups)
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool PrepareTransfer()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool IsResponseOk(byte[] buff)
		{
			// Accepts every buffer, null included, so both parse methods always go on to
			// SegCompareRes.
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool CheckReady()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static void BuildRequest()
		{
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static byte[] ReadResponse()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EthercatParamsConfig.EthDataRW.ResponseResult WriteTables(ECAM.Data.ECAMTables tables)
		{
			return new EthercatParamsConfig.EthDataRW.ResponseResult();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EthercatParamsConfig.EthDataRW.ResponseResult ClearTables()
		{
			return new EthercatParamsConfig.EthDataRW.ResponseResult();
		}

		/// <summary>
		/// ResetDevice, WriteName, WriteVersion and WriteAddress return null rather than a result
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EthercatParamsConfig.EthDataRW.ResponseResult ResetDevice()
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EthercatParamsConfig.EthDataRW.ResponseResult GetStatus()
		{
			// Reports success and leaves eErrCode at its default.
			return new EthercatParamsConfig.EthDataRW.ResponseResult
			{
				bResult = true
			};
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EthercatParamsConfig.EthDataRW.ResponseResult WriteName(string name)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EthercatParamsConfig.EthDataRW.ResponseResult WriteVersion(string version)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static EthercatParamsConfig.EthDataRW.ResponseResult WriteAddress(string name, ushort address)
		{
			return null;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool VerifyDevice()
		{
			return true;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool TryReadInfo(out string name, out string version)
		{
			// The request is built before the reply is read; the reply is then passed through
			// recvHelper.SegRes(buff, 7, 0).
			EcamTransferService.BuildRequest();
			byte[] buff = EcamTransferService.ReadResponse();
			byte[] response = recvHelper.SegRes(buff, 7, 0);
			name = "";
			version = "";
			// name and version are both set to empty strings just above, so this check evaluates
			// to true.
			return name != null && version != null;
		}
	}
}
