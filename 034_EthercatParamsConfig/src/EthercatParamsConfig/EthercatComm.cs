/*
 * Static delegate hooks through which this plugin reaches its host: file reads and writes by ID,
 * PLC register and coil access, slave communication status, messages and prompts, language text,
 * progress reporting, sync timing and register monitoring. Each field is null until something
 * assigns it, and invoking one that is still null throws NullReferenceException, so the host must
 * set these before any code calls them. Because they are static, one assignment serves every
 * caller in the process.
 */
namespace EthercatParamsConfig {
    using System.Collections.Generic;
    using System.Windows.Forms;
    using EthercatParamsConfig.Common;
    using Support.InstInfoNS;
    using PeltaRo.XDPLC.Plugins.Utility;
    
    
    public partial class EthercatComm {
        public static FuncOut<ushort, byte[], ushort> ReadFileByID;
        
        public static Func<ushort, byte[], ushort> WriteFileByID;
        
        public static Func<string, string> GetLangMes;
        
        public static Func<ushort, string> GetMultiLanguage;
        
        public static Func<string> GetOnline;
        
        public static Action<string, string> ShowMsg;
        
        /// <summary>
        /// Returns the DialogResult of the question, so callers can branch on the user's answer.
        /// </summary>
        public static Func<string, DialogResult> ShowAskMsg;
        
        public static System.Action<int> SetSyncTime;
        
        public static Func<bool> GetEthercatSupport;
        
        public static Action PromptActive;
        
        public static Action<string, short> WritePLCRegShortValue;
        
        public static Func<string, EthDataRW.ResponseResult> ReadPLCRegShortValue;
        
        public static Action<string, int> WritePLCRegValue;
        
        public static Action<string, byte[]> WritePLCRegByteValue;
        
        public static Action<string, bool> WritePLCCoilValue;
        
        public static FuncOut<string, bool> CheckPLCTypeVersion;
        
        public static Action<string, ushort> WriteSlaveCommStatus;
        
        public static Func<string, EthDataRW.StateMachineResult> ReadSlaveCommStatus;
        
        public static Func<InternalRegTypeEnum, int, string> GetComment;
        
        public static System.Action<int> CalcPerStepVal;
        
        public static Action ClearProgressVal;
        
        public static Action AddProgressVal;
        
        public static System.Action<GeneralTimeOut> TimeoutSetting;
        
        public static System.Action<List<IOMappingAddrComment>> SetIOMappingAddrComment;
        
        public static Func<string, bool> CheckRegValid;
        
        /// <summary>
        /// Takes the same IRegComm type as UnRegisterMonitorRegs below, so one object can be passed
        /// to both.
        /// </summary>
        public static System.Action<PeltaRo.XDPLC.Plugins.Utility.IRegComm> RegisterMonitorRegs;
        
        public static System.Action<PeltaRo.XDPLC.Plugins.Utility.IRegComm> UnRegisterMonitorRegs;
        
        public static Func<bool> IsUnLimitSyncUnitCycle;
        
        public static FuncOut<int, bool> GetDefaultSyncUnitTime;
        
        public static Func<bool> GetMsgSilence;
    }
}
