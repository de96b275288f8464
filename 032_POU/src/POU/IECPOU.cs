using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GlobalVariableTable;
using Support.POUInfoNS;
using TypeSystem.TypeInfoNS;
using WeifenLuo.WinFormsUI.Docking;
using static POU.Common.DLLConfig;

namespace POU
{
    /// <summary>
    /// A program unit known by its description only: a built-in library unit (InitSysPOUs) or a new,
    /// still empty user unit (NewPOU), which gets the first free name "axN".
    /// </summary>
    [Serializable]
    public class IECPOU : IPOU
    {
        [NonSerialized]
        private POUManager module;
        [NonSerialized]
        private UI.POUDockForm form;
        [NonSerialized]
        private DefineDelegate.Action<IPOU> disposed;

        public POUInfo POUBaseInfo { get; set; }

        public IECPOU(POUManager module)
            : this(module, new POUInfo { Name = module.GetNewPOUName() })
        {
        }

        public IECPOU(POUManager module, POUInfo pouInfo)
        {
            this.module = module;
            POUBaseInfo = pouInfo;
        }

        public POUManager Module { get { return module; } set { module = value; } }

        public Form Form { get { return form; } }

        public POUInfo GetPOUInfo()
        {
            return POUBaseInfo;
        }

        public void UpdatePOU()
        {
            if (form != null)
                form.Text = POUBaseInfo.Name;
        }

        public void AddDisposeEvent(DefineDelegate.Action<IPOU> handler)
        {
            disposed += handler;
        }

        public void RemoveDisposeEvent(DefineDelegate.Action<IPOU> handler)
        {
            disposed -= handler;
        }

        public void RefreshInOutPara(List<ModifyInfoStruct> varModifyInfo, List<ModifyInfoStruct> typeModifyInfo, out List<ModifyInfoStruct> modifyInfoToLad)
        {
            modifyInfoToLad = new List<ModifyInfoStruct>();
            POUBaseInfo.RefreshParaVaribleTypeNameFromTypeModifyInfo(typeModifyInfo);
        }

        public void RefreshInOutData(List<ModifyInfoStruct> varModifyInfo, List<ModifyInfoStruct> modifyInfo)
        {
            POUBaseInfo.RefreshParaVaribleTypeNameFromTypeModifyInfo(varModifyInfo);
        }

        public void ShowForm(DockPanel dock, object thisPLC, UserTypeManager userTypeModule)
        {
            if (form == null || form.IsDisposed)
                form = new UI.POUDockForm { Text = POUBaseInfo.Name };
            if (dock != null)
                form.Show(dock);
            else
                form.Show();
        }

        public DialogResult ShowExtendForm()
        {
            return DialogResult.None;
        }

        public void HideForm()
        {
            form?.Hide();
        }

        public void CloseForm()
        {
            form?.Close();
        }

        public void RefreshForm()
        {
            form?.Refresh();
        }

        public void RefreshCEditor()
        {
        }

        public bool GetFormFocused()
        {
            return form != null && form.ContainsFocus;
        }

        public void ShowSearchForm(Form searchForm)
        {
        }

        public void GotoPosition(int index, string targetStr)
        {
        }

        public int GetCurPostion(bool selStrat)
        {
            return 0;
        }

        public bool Compile(out string errMsg_RuleCheck, out string errMsg_Compile)
        {
            errMsg_RuleCheck = "";
            errMsg_Compile = "";
            return true;
        }

        public void EditorSettingRefresh()
        {
        }

        public bool FBInstanceSelectionForm(GlobalVarTableManager globalVarTable, bool isInit, out bool isCancel)
        {
            isCancel = false;
            return true;
        }

        public void Dispose()
        {
            disposed?.Invoke(this);
            form?.Dispose();
            form = null;
        }
    }
}
