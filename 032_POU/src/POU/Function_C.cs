/*
 * Implements the IPOU contract and holds the unit's POUInfo and modify-event handle as settable
 * properties, plus a public dock-form field and five delegate fields. The methods in this part
 * take their arguments without acting on them, so their call order does not matter. The queries
 * return fixed values. Compile sets both messages to empty strings and returns true,
 * GetFormFocused and FBInstanceSelectionForm return true, GetCurPostion returns 0, and
 * ShowExtendForm returns DialogResult.None.
 */
using Microsoft.Win32;
using POU.Common;
using POU.UI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Xml.Serialization;
using Support.POUInfoNS;
using static POU.Common.DLLConfig;
using ScintillaNET;
using GlobalVariableTable;
using TypeSystem.TypeInfoNS;

namespace POU
{
    [Serializable]
    public partial class Function_C : IPOU
    {
        /// <summary>
        /// A public field, so callers can reach or replace the docked form directly, with no setter
        /// logic in between.
        /// </summary>
        public UI.POUDockForm _Form;

        //获取全局变量（内部实现）
        DefineDelegate.Func<List<VarDataInfo>> getGlobalVarList;

        /// <summary>
        /// A delegate field; invoking it before it is assigned throws NullReferenceException, so
        /// any code that calls it must run after it is set.
        /// </summary>
        DefineDelegate.Func<List<CCompiler.File.CSource>> getCSourceList;

        DefineDelegate.Func<AnonAddress.Core.AnonAddrManager> getAnonManager;

        /// <summary>
        /// Accepts two strings whose roles the type does not name; confirm the argument order where
        /// it is assigned before calling it.
        /// </summary>
        DefineDelegate.Action2<string, string> compileInfo;

        DefineDelegate.Action checkIsSameWithRegName;

        /// <summary>
        /// Kept because XmlSerializer, imported here, builds objects only through a public
        /// parameterless constructor.
        /// </summary>
        public Function_C()
        {
        }

        /// <summary>
        /// fcName is not kept, so POUBaseInfo remains null after construction until a caller
        /// assigns it.
        /// </summary>
        public Function_C(string fcName)
        {
        }

       /// <summary>
       /// 功能块基本信息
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
        /// 显示文件子窗口
        /// </summary>
        /// <param name="dock">可视化区域</param>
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
            // Yields DialogResult.None, the default enum value, so a caller waiting for OK does
            // not go on.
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

        public bool GetFormFocused()
        {
            // True even when no window exists, so a caller's focus test always passes for this
            // unit.
            return true;
        }

        /// <summary>
        /// 刷新子窗口
        /// </summary>
        public void RefreshForm()
        {
        }

        public void RefreshCEditor()
        {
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
            // Returns 0 for either selStrat value, the first position in the text.
            return 0;
        }

        /// <summary>
        /// 编译用户程序，如果编译报错，则将错误信息通过errorMessage返回。
        /// 编译时将所有变量，如果未在表中有配置，则按照IEC变量的表达方式分配地址
        /// </summary>
        /// <returns>编译是否成功</returns>
        public bool Compile(out string errMsg_RuleCheck, out string errMsg_Compile)
        {
            // Out parameters must be assigned on every return path; empty strings here mean "no
            // message" and are safe to append to a combined error report.
            errMsg_RuleCheck = "";
            errMsg_Compile = "";

            // Returns success with no rule check or compilation done, so this unit never makes a
            // multi-unit build fail.
            return true;
        }

        public void EditorSettingRefresh()
        {
        }

        /// <summary>
        ///  功能块设置实例表头的信息
        /// </summary>
        public bool FBInstanceSelectionForm(GlobalVarTableManager globalVarTable, bool isInit, out bool isCancel)
        {
            // The caller sees "not cancelled" and "accepted" whatever globalVarTable and isInit
            // are.
            isCancel = false;
            return true;
        }

        public void SetEncryptInfo(EncryptInfoStruct encryptInfo)
        {

        }
    }
}
