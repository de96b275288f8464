/*
 * A Windows Forms dialog for editing one global variable table entry. The constructor stores the
 * table manager, the entry and the edit mode, and derives an address prefix and a short
 * description from the entry's address. It then builds the controls, fills the download text box
 * and attaches a closing handler. Disposal releases the designer container before the base form.
 */
using GlobalVariableTable.Manager.Compatible;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using GlobalVariableTable;
using GVT = GlobalVariableTable.GVT;
using System.Runtime.CompilerServices;

namespace GlobalVarTableEditor
{
    internal partial class GlobalVarEditForm : Form
    {
        public string Description;// 下载地址短名
        /// <summary>
        /// 全局变量表管理器
        /// </summary>
        GlobalVarTableManager manager;

        GVT currentItem;// 当前读取的全局变量项
        string addressPrefix;

        EditMode editMode;

        private IContainer components;
        private Button okButton;
        private Button cancelButton;
        private Panel topPanel;
        private Label titleLabel;
        private Panel bottomPanel;
        private TableLayoutPanel layoutTable;
        private TextBox downloadTextBox;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public GlobalVarEditForm(GlobalVarTableManager tableManager, GVT item, EditMode mode)
        {
            // The prefix is the full address plus a dot, so "A%B" becomes "A%B.".
            addressPrefix = item.Address + ".";
            // This keeps only the text after the last '%', so "A%B" gives "B". With no '%'
            // present, LastIndexOf returns -1, the start index is 0 and the whole address is kept.
            Description = item.Address.Substring(item.Address.LastIndexOf('%')+ 1);
            editMode = mode;
            manager = tableManager;
            currentItem = item;
            // Address fields are set before InitializeComponent, so they are ready when the
            // controls are created; item must not be null and must have a non-null Address.
            InitializeComponent();

            // This must run after InitializeComponent, because the text box only exists once that
            // call has created it.
            downloadTextBox.Text = "下载";
            downloadTextBox.Enabled = true;
            FormClosing += GlobalVarEditForm_FormClosing;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void GlobalVarEditForm_FormClosing(object sender, FormClosingEventArgs args)
        {
        }

        #region 实例 释放、关闭...
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // The container is only created when the designer adds components, so it may be null
            // here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion 实例 释放、关闭....

        #region 实例 方法
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void RefreshView()
        {
        }
        #endregion 实例 方法
    }
}
