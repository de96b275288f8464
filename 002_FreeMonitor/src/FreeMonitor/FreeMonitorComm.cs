/*
 * A static table of hooks through which the monitor module reaches the host application. Each
 * field is a delegate the host must assign, covering register-number conversion, address checks,
 * comments, timers, value reads and writes, messages and opening the form. No field has a default,
 * so calling one directly that was never assigned throws NullReferenceException.
 */
using GlobalVariableTable;
using System;
using System.Collections.Generic;
using PouNotice;
using Support.Common;

namespace FreeMonitor
{
	public class FreeMonitorComm
    {
		public static GetOperandMonitorInfo GetOperandMoniInfo;

        public static GetRegTypeInfo GetRegTypeInfos;

        /// <summary>
        /// Takes a register type and a number string and yields an int; ConvertToShowNum has the
        /// opposite signature, from int back to string.
        /// </summary>
        public static Func<Support.InstInfoNS.InternalRegTypeEnum, string, int> ConvertToInternalNum;

        public static Func<Support.InstInfoNS.InternalRegTypeEnum, int, string> ConvertToShowNum;

        public static Func<string, int, bool> IsValid;

        public static Func<Support.InstInfoNS.InternalRegTypeEnum, int, int, bool> CheckModbusAddrRange;

        /// <summary>
        /// Register comments are keyed by register type and number, while variable comments use
        /// GetVarComment and SetVarComment keyed by name.
        /// </summary>
        public static Func<Support.InstInfoNS.InternalRegTypeEnum, int, string> GetComment;

        public static Action<string, Support.InstInfoNS.InternalRegTypeEnum, int, string> SetComment;

        public static Func<string, string> GetVarComment;

        public static Action<string, string> SetVarComment;

        public static Action RefreshUIComment;

        public static Func<bool> GetXNetIsEnable;

        public static Action<bool> TimerControl;

        public static Action<bool> SetFreeMonitorBtnCheckState;

        public static Action<bool> SetGetPLCStatusTimerEnable;

        public static Func<MonitorRegStruct, bool, bool> SetBitOfRegCoil;

        public static Action<string, bool> SetNeedSaveBackup;

        public static Func<MonitorRegStruct, string, MonitorValStatus> GetVal;

        public static Action<string> AddMsg;

        public static Action<MonitorRegStruct, byte[]> AddMonMsg;

        public static Action<string> ShowErrMsg;

        public static Action<FreeMoniInfo> OpenFreeMonitFrm;

        public static Action<string> LogAction;

        public static Func<GlobalVarTableManager> GetVarInfo;
        
        public static Action_Func<AutocompleteMenuType, List<AutocompleteItem>, Dictionary<string, List<IRelatedItems>>, Dictionary<IRelatedItems, List<IRelatedItems>>> GetAutocompleteMenuData;

        public static Func<int> GetAnonOperatorCode;
    }
}
