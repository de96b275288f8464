/*
 * A settings dialog for one T_MSG_ConfigBlock, built on SettingsDialog, with text boxes, labels, a
 * tooltip and a group of three protocol radio buttons. The constructor is private, so instances
 * come only from the static Create factory. The three static fields hold configs and a form
 * reference that are shared by every use of the class, not kept one per dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PlcEditor.Dialogs;
using PeltaRo.App.XCPLC.CfgFuncB;

namespace BlockEditor
{
    internal class BlockEditForm : SettingsDialog
    {
        private static T_MSG_ConfigBlock resChangedContainCfg;
        private static T_MSG_ConfigBlock m_resCfg;
        private static BlockEditForm instance;
        private IContainer components;
        private TextBox textBoxIP;
        private Label labelAddress;
        private TextBox textBoxPort;
        private Label labelContinerValue;
        private Label labelRestartingValue;
        private TextBox textBoxID;
        private RadioButton rdoProtocol_XNETPro;
        private RadioButton rdoProtocol_Modbus;
        private GroupBox groupBoxProtocol;
        private Label labelInstanceValue;
        private Label labelID;
        private TextBox textBoxContain;
        private Label labelContainValue;
        private Label labelRestarting;
        private Label labelContain;
        private ToolTip toolTip1;
        private RadioButton rdoProtocol_XNETServer;

        public static BlockEditForm Create(T_MSG_ConfigBlock value)
        {
            return null;
        }

        /// <summary>
        /// Private, so code outside the class cannot call new and must go through Create.
        /// </summary>
        private BlockEditForm()
        {
        }

        private bool Check()
        {
            return true;
        }
        private bool SaveData()
        {
            return true;
        }

        private void LoadData(T_MSG_ConfigBlock value)
        {
        }
        private void OnFormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void OnButtonOkClick(object sender, EventArgs e)
        {
        }
        private void AdjustLineLightHeight()
        {
        }
        private void OnButtonCancelClick(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The designer container is released only on an explicit Dispose (disposing true) and only
        /// when it exists; the base form then releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
        }
    }
}
