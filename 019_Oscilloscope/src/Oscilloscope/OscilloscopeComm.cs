/*
 * Static delegate slots through which the oscilloscope and status-monitoring code reach functions
 * supplied elsewhere: activation, capture setup, start, stop and reads, progress updates, PLC
 * register and coil reads and writes, axis state data, variable info and autocomplete data.
 * Nothing here assigns them, so each slot stays null until the host sets it, and invoking an unset
 * one throws NullReferenceException. Because the slots are static, each is shared by every caller
 * in the process, and the last assignment wins.
 */
using System;
using System.Collections.Generic;
using GlobalVariableTable;
using Support;
using Support.Common;
using System.Windows.Forms;
using PouNotice;
using PeltaRo.XDPLC.Plugins.Utility;
namespace Oscilloscope
{
    /// <summary>
    /// 被通讯状态监控功能访问所使用的接口
    /// </summary>
    public class OscilloscopeComm
    {
		/// <summary>
		/// Takes a raw byte request and returns a response result, the same result type
		/// ReadPLCRegShortValue returns.
		/// </summary>
		public static Func<byte[], EthDataRW.ResponseResult> Activate;
        public static Action PromptActive;
        public static Action InterruptOscilloscope;

        public static FuncOut<byte[], bool, bool> OscilloscopeConfig;
        public static FuncOut<bool, bool> OscilloscopeStart;
        public static Action OscilloscopeStop;
        public static Func<byte[]> OscilloscopeRead;
        public static Action<List<OscChannelConfigs>, ChannelConfigGroups> OscilloscopeChannelConfig;
        public static Func<Support.InstInfoNS.InternalRegTypeEnum, int, string> GetComment;

        public static Action<int> CalcPerStepVal;
        public static Action ClearProgressVal;
        public static Action AddProgressVal;

        /// <summary>
        /// The register-access hooks below name a register by string; CheckRegValid answers whether
        /// a given name is accepted.
        /// </summary>
        public static Func<string, bool> CheckRegValid;
        public static Action<string, Int16> WritePLCRegShortValue;
		public static Func<string, EthDataRW.ResponseResult> ReadPLCRegShortValue;
        public static Action<string, int> WritePLCRegValue;
        public static Action<string, byte[]> WritePLCRegByteValue;
        public static Action<string, bool> WritePLCCoilValue;
        public static Func<List<List<RegMonitorNode>>> GetAxisStateData;
        public static Func<List<List<RegMonitorNode>>> GetAxisGroupStateData;
        public static GetOperandMonitorInfo GetOperandMoniInfo;
        public static Func<GlobalVarTableManager> GetVarInfo;

        public static Action_Func4<AutocompleteMenuType, List<AutocompleteItem>,
            Dictionary<string, List<IRelatedItems>>,
            Dictionary<IRelatedItems, List<IRelatedItems>>> GetAutocompleteMenuData;
        public static Action<IRegComm> RegisterMonitorRegs;     /// 注册/卸载监控组件用变量的对应的功能。
        public static Action<IRegComm> UnRegisterMonitorRegs;
        public static Func<bool> IsUnLimitSyncUnitCycle;
    }
}
