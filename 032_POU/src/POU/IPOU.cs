/*
 * Declares what a program-unit object exposes to host code: showing, hiding, refreshing and
 * closing its docked editor form, jumping to text positions, compiling, and a function-block
 * instance selection form, with the dock panel and type manager supplied through ShowForm.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Support;
using CSourceEditor;
using GlobalVariableTable;
using TypeSystem.TypeInfoNS;
using POU;
using CCompiler;

namespace POU
{
    public partial interface IPOU
    {
        void ShowForm(DockPanel dock, Object thisPLC, UserTypeManager userTypeModule);
        DialogResult ShowExtendForm();
        void HideForm();
        void CloseForm();
        void RefreshForm();
        void RefreshCEditor();

        bool GetFormFocused();

        void ShowSearchForm(Form searchForm);

        void GotoPosition(int index, string targetStr);

        int GetCurPostion(bool selStrat);

        /// <summary>
        /// Rule-check and compiler messages come back through two separate out strings alongside
        /// the bool result.
        /// </summary>
        bool Compile(out string errMsg_RuleCheck, out string errMsg_Compile);

        void EditorSettingRefresh();

        bool FBInstanceSelectionForm(GlobalVarTableManager globalVarTable,bool isInit, out bool isCancel);
    }
}
