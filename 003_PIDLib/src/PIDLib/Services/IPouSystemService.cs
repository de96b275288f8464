/*
 * Declares host services the PID code calls: address and PID permission checks, the global
 * variable table, autocomplete data, error and question dialogs, register monitoring, a thread
 * switch and multi-language text lookup.
 */
using System.Windows.Forms;
using PIDLib.Devices.ModbusPeltaRo.Data;
using PeltaRo.XDPLC.Plugins.Utility;
using GlobalVariableTable;
using Support.Common;
using System.Collections.Generic;
using PouNotice;

namespace PIDLib.Services
{
    public interface IPouSystemService
    {
        /// <summary>
        /// 检查地址是否有效
        /// </summary>
        bool CheckedAddress(Address address);

        GlobalVarTableManager GetGlobalVarTableManager();

        bool CheckPidAllow();

        bool GetCheckPidAllow();

        /// <summary>
        /// Returns three outputs for one menu type: the item list and two dictionaries of related
        /// items keyed by string.
        /// </summary>
        void GetAutocompleteMenuData(AutocompleteMenuType menuType, out List<AutocompleteItem> items, out Dictionary<string, List<IRelatedItems>> dictStruct, out Dictionary<string, List<IRelatedItems>> varDictionary);

        void ShowErrMsg(string message);

        DialogResult ShowAskMsg(string message);

        void AddMoni(IRegComm regComm);

        void RemoveMoni(IRegComm regComm);

        void StartThread(bool start);

        string GetMultiLanguage(string str);
    }
}
