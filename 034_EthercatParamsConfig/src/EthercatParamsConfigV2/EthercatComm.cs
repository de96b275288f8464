/*
 * Gathers delegate hooks as public static fields on a partial class, for other code to assign and
 * invoke. They cover file read and write by ID, language text, online state, message boxes,
 * progress, PLC register and coil access, slave state, comments, timeouts and sync unit timing.
 * Being static, each hook is shared process-wide and stays null until something assigns it.
 * Invoking an unassigned hook throws NullReferenceException, so assignment must come before first
 * use.
 */
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Timers;
using Support.InstInfoNS;
using EthDataRW = EthercatParamsConfig.EthDataRW;
using Support;
using PeltaRo.XDPLC.Plugins.Utility;

namespace EthercatParamsConfigV2
{
    public partial class EthercatComm
    {
        public static EthercatParamsConfig.Common.FuncOut<ushort, byte[], ushort> ReadFileByID; //读取组态文件

        /// <summary>
        /// Takes the same ushort and byte[] types as ReadFileByID, but through the plain
        /// Common.Func delegate rather than FuncOut.
        /// </summary>
        public static EthercatParamsConfig.Common.Func<ushort, byte[], ushort> WriteFileByID;

        public static EthercatParamsConfig.Common.Func<string, string> GetLangMes;

        public static EthercatParamsConfig.Common.Func<ushort, string> GetMultiLanguage;

        public static EthercatParamsConfig.Common.Func<string> GetOnline;

        public static EthercatParamsConfig.Common.Action<string, string> ShowMsg;

        public static EthercatParamsConfig.Common.Func<string, DialogResult> ShowAskMsg;

        /// <summary>
        /// Typed as System.Action, not the Common delegate type. A method group fits either, but a
        /// Common.Action instance cannot be assigned here directly, because same-signature delegate
        /// types are distinct.
        /// </summary>
        public static Action<int> SetSyncTime;

        public static EthercatParamsConfig.Common.Func<int, int, bool> SetProcess;

        public static EthercatParamsConfig.Common.Func<int, bool> SetNotice;

        public static EthercatParamsConfig.Common.Func<uint, uint, uint, ushort, EthercatMasterReadName> GetReadName;

        public static EthercatParamsConfig.Common.Func<uint, uint, uint, ushort, EthercatMasterReadName, bool> SetReadName;

        public static EthercatParamsConfig.Common.Func<EthercatParamsConfig.DeviceLibrary.PdoInfo, List<string>> GetPdoSlaveName;

        public static EthercatParamsConfig.Common.Func<bool> GetEthercatSupport;

        public static EthercatParamsConfig.Common.Action PromptActive;

        public static EthercatParamsConfig.Common.Action<string, short> WritePLCRegShortValue;

        /// <summary>
        /// ResponseResult comes from the EthDataRW alias declared at the top for
        /// EthercatParamsConfig.EthDataRW.
        /// </summary>
        public static EthercatParamsConfig.Common.Func<string, EthDataRW.ResponseResult> ReadPLCRegShortValue;

        public static EthercatParamsConfig.Common.Action<string, int> WritePLCRegValue;

        public static EthercatParamsConfig.Common.Action<string, byte[]> WritePLCRegByteValue;

        public static EthercatParamsConfig.Common.Action<string, bool> WritePLCCoilValue;

        public static EthercatParamsConfig.Common.FuncOut<string, bool> CheckPLCTypeVersion;

        public static EthercatParamsConfig.Common.Action<string, ushort> WriteSlaveCommStatus;

        public static EthercatParamsConfig.Common.Func<string, EthDataRW.StateMachineResult> ReadSlaveCommStatus;

        public static EthercatParamsConfig.Common.Func<InternalRegTypeEnum, int, string> GetComment;

        public static Action<int> CalcPerStepVal;

        public static EthercatParamsConfig.Common.Action ClearProgressVal;

        public static EthercatParamsConfig.Common.Action AddProgressVal;

        public static Action<GeneralTimeOut> TimeoutSetting;

        public static Action<List<IOMappingAddrComment>> SetIOMappingAddrComment;

        public static EthercatParamsConfig.Common.Func<string, bool> CheckRegValid;


        public static Action<IRegComm> RegisterMonitorRegs;

        public static Action<IRegComm> UnRegisterMonitorRegs;

        public static EthercatParamsConfig.Common.Func<bool> IsUnLimitSyncUnitCycle;

        public static EthercatParamsConfig.Common.FuncOut<int, bool> GetDefaultSyncUnitTime;
        public static EthercatParamsConfig.Common.Func<bool> GetMsgSilence;
    }
}
