/*
 * Implements the IPOU contract and stores the unit's POUInfo, modify-event handle and an instance
 * name that XML serialization skips. It also declares fields for a state-selection form, a dock
 * form, a form-showing callback and a cached name. The interface methods here take their arguments
 * without acting on them, and the query methods give fixed answers. Compile reports success with
 * empty messages, GetFormFocused and FBInstanceSelectionForm return true, GetCurPostion returns 0,
 * and ShowExtendForm returns DialogResult.None. The private GetDataNames helper returns null.
 */
using Microsoft.Win32;
using POU.Common;
using POU.UI;
using GlobalVariableTable;
using static POU.Common.DLLConfig;
using Support.POUInfoNS;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using WeifenLuo.WinFormsUI.Docking;
using ScintillaNET;
using TypeSystem.TypeInfoNS;

namespace POU
{
    [Serializable]
    public partial class FunctionBlock_LAD : IPOU
    {
        /// <summary>
        /// XmlSerializer skips this property, so the instance name is not written to the XML and is
        /// null on an object rebuilt from it; it has to be set again after loading.
        /// </summary>
        [XmlIgnore]
        public string InstanceName { get; set; }

        FBStateSelectionForm stateSelectionForm;
        /// <summary>
        /// A public field, so the form reference can be read or swapped by any holder of the object
        /// without a property setter running.
        /// </summary>
        public UI.POUDockForm _Form;

        //默认需要全局变量显示对话框
        bool needShowGlobalVarDialog;

        /// <summary>
        /// GetIECModuleData has a parameter of the same name that hides this field inside that
        /// method, so storing the callback there needs this.showLadForm on the left side.
        /// </summary>
        Common.DLLConfig.DefineDelegate.Action<IPOU> showLadForm;

        string cachedName;

        /// <summary>
        /// XmlSerializer, imported here, needs a public parameterless constructor to create
        /// instances while reading XML.
        /// </summary>
        public FunctionBlock_LAD()
        {
        }

        /// <summary>
        /// fbName is not stored, so POUBaseInfo and InstanceName stay null until they are set
        /// through their properties.
        /// </summary>
        public FunctionBlock_LAD(string fbName)
        {
        }

        /// <summary>
        /// 功能块基本
        /// </summary>
        public POUInfo POUBaseInfo { get; set; }

        /// <summary>
        /// 修改POU
        /// </summary>
        public IECDataModifyEvent POUModifyHandle { get; set; }

        /// <summary>
        /// 更新POU签名
        /// </summary>
        /// <param name="formerPOUInfo">上次签名的内容</param>
        public void UpdateSignCode(POUInfo formerPOUInfo)
        {
        }

        /// <summary>
        /// 获取IEC模型基础数据
        /// </summary>
        public void GetIECModuleData(DefineDelegate.Func<List<Support.POUInfoNS.TypeInfo>> dele_GetIECBaseTypeList, DefineDelegate.Func<List<Support.POUInfoNS.TypeInfo>> dele_GetUserTypeList, DefineDelegate.Func<List<VarDataInfo>> dele_GetGlobalVarList,
            DefineDelegate.Func<List<POUInfo>> dele_GetPOUList, DefineDelegate.Func<List<CCompiler.File.CSource>> dele_GETCSourceList, DefineDelegate.Func<AnonAddress.Core.AnonAddrManager> dele_GETAnonManager,
            DefineDelegate.Action2<string, string> dele_GETCompileInfo, DefineDelegate.Action<IPOU> showLadForm, DefineDelegate.Action dele_CheckIsSameWithRegName)
        {
        }

        /// <summary>
        /// 显示子窗口
        /// </summary>
        /// <param name="dock">文件面板</param>
        /// <param name="thisPLC">提供下载调试时需要的PLC连接功能</param>
        /// <param name="userTypeModule">用户类型表，基于用户类型表对数组变量显示为红色字体</param>
        public void ShowForm(DockPanel dock, object thisPLC, UserTypeManager userTypeModule)
        {
        }

        /// <summary>
        /// 显示扩展窗口
        /// </summary>
        /// <returns></returns>
        public DialogResult ShowExtendForm()
        {
            // default(DialogResult) equals DialogResult.None, which callers checking for OK read
            // as "not confirmed".
            return default(DialogResult);
        }
        /// <summary>
        /// 隐藏子窗口
        /// </summary>
        public void HideForm()
        {
        }

        /// <summary>
        /// 关闭子窗口
        /// </summary>
        public void CloseForm()
        {
        }

        /// <summary>
        /// 刷新子窗口
        /// </summary>
        public void RefreshForm()
        {
        }

        /// <summary>
        /// 刷新C生产区域
        /// </summary>
        public void RefreshCEditor()
        {
        }

        public bool GetFormFocused()
        {
            // True regardless of any form, so callers gating actions on focus treat this window as
            // focused.
            return true;
        }

        /// <summary>
        /// 显示搜索窗口
        /// </summary>
        /// <param name="searchForm">搜索窗口</param>
        public void ShowSearchForm(System.Windows.Forms.Form searchForm)
        {
        }

        /// <summary>
        /// 跳转到子窗口指定索引处
        /// </summary>
        /// <param name="index">指定的目标索引</param>
        /// <param name="targetStr">目标字符：如果索引不存在。则进行全文按字符串查找</param>
        public void GotoPosition(int index, string targetStr)
        {
        }

        /// <summary>
        /// 获取当前光标位置
        /// </summary>
        /// <returns></returns>
        public int GetCurPostion(bool selStrat)
        {
            // Returns 0 for both values of selStrat, which points at the very start of the text.
            return 0;
        }

        /// <summary>
        /// 编译
        /// </summary>
        /// <returns></returns>
        public bool Compile(out string errMsg_RuleCheck, out string errMsg_Compile)
        {
            // Both out parameters must be assigned before return; empty strings let callers
            // concatenate messages from several units without null checks.
            errMsg_RuleCheck = "";
            errMsg_Compile = "";
            // Reports success without any check, so this unit never blocks a build that requires
            // every unit to compile.
            return true;
        }

        public void EditorSettingRefresh()
        {
        }

        public bool FBInstanceSelectionForm(GlobalVarTableManager globalVarTable, bool isInit, out bool isCancel)
        {
            // isCancel false plus a true result means callers continue as if the instance
            // selection was confirmed, for any globalVarTable and isInit.
            isCancel = false;
            return true;
        }

        List<string> GetDataNames(string targetName, List<DataInfo> dataList)
        {
            // Returns null for any targetName and dataList, so a caller that iterates or counts
            // the result must test for null first.
            return null;
        }

        public void SetEncryptInfo(EncryptInfoStruct encryptInfo)
        {
        }
    }
}
