/*
 * Edits an ordered list of startup parameters in an ObjectListView, whose columns read and write
 * StartupParam fields through getter and putter delegates. RefreshUI(dictInfo, startupParams) must
 * run before any handler, because it stores the dictionary and list that every handler shares.
 * Toolbar buttons add, edit, delete and reorder items in that list, and each change ends by
 * rebinding the view. A typed value is stored only after it converts to bytes for the entry's data
 * type, so Value and DataVal change together.
 */
using BrightIdeasSoftware;
using EthercatParamsConfig.PdoDict;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EthercatParamsConfig.UIStartupParams
{
    public class StartupParamsForm : Form
    {
        public StartupParamsForm()
        {
            InitializeComponent();
            InitObjectListView();
        }

        /// <summary>
        /// Dictionary passed to the entry dialog and used to check whether an entry is writable;
        /// null until RefreshUI(dictInfo, startupParams) runs.
        /// </summary>
        private FastDictionaryInfo m_dictInfo;
        /// <summary>
        /// The list being edited, bound directly to the view; handlers change it in place.
        /// </summary>
        private StartupParams m_startupParams;

        /// <summary>
        /// True for columns 3, 5, 6, 7 and 8, which are edited in the grid; a double-click on any
        /// other column, such as column 2, opens the edit dialog instead.
        /// </summary>
        private bool IsRowEdit(int index)
        {
            var indexlist = new List<int>()
            {
                3,
                5,
                6,
                7,
                8,
            };

            return indexlist.IndexOf(index) > -1;
        }
        private void InitObjectListView()
        {
            // Row number is the item's position in the list plus one, so the first item shows 1.
            olv.GetColumn(0).AspectGetter = x => m_startupParams.IndexOf(x as StartupParam) + 1;
            olv.GetColumn(1).AspectGetter = x => (x as StartupParam).IndexInfo;
            olv.GetColumn(2).AspectGetter = x => (x as StartupParam).Name;

            olv.GetColumn(3).AspectGetter = x => (x as StartupParam).Value;
            // An in-grid value is kept only if the entry is writable in the full dictionary tree
            // and the text converts for the entry's data type; otherwise the edit is dropped
            // without a message.
            olv.GetColumn(3).AspectPutter = (x, newValue) => {
                var para = x as StartupParam;
                var entries = DictionaryInfoTree.Create(m_dictInfo,
                    DictionaryInfoTree.PdoMapFilter.All);
                bool b = DictionaryInfoTree.EntryCanWrite(entries, CheckRules.IndexToIntVal(para.MainIndex), para.SubIndex);

                byte[] val;
                if (b && EntryInfo_Val.CheckValThenConvertToByteArry((string)newValue,
                    para.DataType, out val))
                {
                    (x as StartupParam).Value = (string)newValue;
                    (x as StartupParam).DataVal = val;
                }
            };
            olv.GetColumn(4).AspectGetter = x => (x as StartupParam).BitLen;
            olv.GetColumn(5).AspectGetter = x => (x as StartupParam).FailureThenExit;
            olv.GetColumn(5).AspectPutter = (x, newValue) => (x as StartupParam).FailureThenExit = (bool)newValue;
            olv.GetColumn(6).AspectGetter = x => (x as StartupParam).FailureThenJumpLine;
            olv.GetColumn(6).AspectPutter = (x, newValue) => (x as StartupParam).FailureThenJumpLine = (bool)newValue;
            olv.GetColumn(7).AspectGetter = x => (x as StartupParam).LineNum;
            // The line-number editor's value is cast to int before it is stored.
            olv.GetColumn(7).AspectPutter = (x, newValue) => (x as StartupParam).LineNum = (int)newValue;
            olv.GetColumn(8).AspectGetter = x => (x as StartupParam).Comment;
            olv.GetColumn(8).AspectPutter = (x, newValue) => (x as StartupParam).Comment = (string)newValue;

            olv.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
            olv.CellEditStarting += (sender, e) =>
            {
                // Columns outside IsRowEdit reuse the dialog edit path, and the inline editor is
                // cancelled.
                if (!IsRowEdit(e.Column.Index))
                {
                    toolBtnEdit_Click(sender,e);
                    e.Cancel = true;
                }
                else
                {
                    if (e.Column.Index == 3)
                    {
                        // The Value column is not editable inline when the selected row's entry
                        // index is "#x60C2".
                        e.Cancel = ((StartupParam)olv.SelectedObject).Entry.Index == "#x60C2";
                    }
                }
            };
        }
        public void RefreshUI(FastDictionaryInfo dictInfo, StartupParams startupParams)
        {
            m_dictInfo = dictInfo;
            m_startupParams = startupParams;

            m_startupParams.ForEach(item =>
            {
                // The return value is ignored; because DataVal is an out argument, it is
                // overwritten with whatever the conversion outputs.
                EntryInfo_Val.CheckValThenConvertToByteArry(item.Value, item.DataType,out item.DataVal);
            });
            RefreshUI();
        }

        private void RefreshUI()
        {
            // Saves the selection before SetObjects and restores it afterwards, so the same object
            // stays selected after adding or moving items.
            var obj = olv.SelectedObject;
            olv.SetObjects(m_startupParams);
            olv.SelectObject(obj);
        }

        /// <summary>
        /// Does nothing when no row is selected.
        /// </summary>
        private void toolBtnDelete_Click(object sender, EventArgs e)
        {
            StartupParam para;
            if ((para = olv.SelectedObject as StartupParam) == null)
                return;

            m_startupParams.Remove(para);
            RefreshUI();
        }

        private void toolBtnEdit_Click(object sender, EventArgs e)
        {
            StartupParam para;
            if ((para = olv.SelectedObject as StartupParam) == null)
                return;

            // The dialog edits val, so on OK the new value is read back from it.
            var val = new EntryInfo_Val(para.Entry, para.Value);
            var formEditPdoEntry = new SelectPdoDictForm(m_dictInfo, 
                DictionaryInfoTree.PdoMapFilter.All, val, true, true);
            if (formEditPdoEntry.ShowDialog() == DialogResult.OK)
            {
                byte[] data = new byte[0];
                // If conversion fails, the method returns and the parameter keeps its old value
                // and bytes.
                if (!EntryInfo_Val.CheckValThenConvertToByteArry(val.Value,
                   val.Entry.DataType, out data))
                    return;

                para.Value = val.Value;
                para.DataVal = data;
                RefreshUI();
            }
        }

        private void toolBtnAdd_Click(object sender, EventArgs e)
        {
            // Adding is refused with a warning once the list reports it is full.
            if (m_startupParams.CheckFull())
            {
                UIUtils.ShowWarnMsg(Lang.Tr("启动参数最多只能设置32个。"));
                return;
            }

            StartupParam para;
            if ((para = olv.SelectedObject as StartupParam) == null)
            {
                // With no selection, row 0 is selected; RefreshUI then restores that row, not the
                // new item.
                olv.SelectedIndex = 0;
            }
            
            // Starts the dialog with an empty entry and empty value for it to fill in.
            var val = new EntryInfo_Val(new EntryInfo(), string.Empty);
            var formEditPdoEntry = new SelectPdoDictForm(m_dictInfo, 
                DictionaryInfoTree.PdoMapFilter.All, 
                val, 
                true,
                false);
            if (formEditPdoEntry.ShowDialog() == DialogResult.OK)
            {
                byte[] data = new byte[0];
                if (!EntryInfo_Val.CheckValThenConvertToByteArry(val.Value,
                   val.Entry.DataType, out data))
                    return;

                var para_new = new StartupParam()
                {
                    Entry=val.Entry,
                    Value = val.Value,
                    DataVal = data
                };
                // New parameters are appended after all existing ones.
                m_startupParams.Add(para_new);
                RefreshUI();
            }
        }

        private void toolBtnUp_Click(object sender, EventArgs e)
        {
            StartupParam para;
            if ((para = olv.SelectedObject as StartupParam) == null)
                return;

            // Moves the selected item one step earlier in the list, then rebinds so the row
            // numbers in column 0 follow the new order.
            Utils.MoveUpward<StartupParam>(m_startupParams, para);
            RefreshUI();

        }

        private void toolBtnDown_Click(object sender, EventArgs e)
        {
            StartupParam para;
            if ((para = olv.SelectedObject as StartupParam) == null)
                return;

            Utils.MoveDownward<StartupParam>(m_startupParams, para);
            RefreshUI();

        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order built here sets the indexes used in InitObjectListView; olvColumn6 and
        /// olvColumn7 show checkboxes for the two boolean failure columns, 5 and 6.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(StartupParamsForm));
            this.olv = new ObjectListView();
            this.olvColumn1 = new OLVColumn();
            this.olvColumn2 = new OLVColumn();
            this.olvColumn3 = new OLVColumn();
            this.olvColumn4 = new OLVColumn();
            this.olvColumn5 = new OLVColumn();
            this.olvColumn6 = new OLVColumn();
            this.olvColumn7 = new OLVColumn();
            this.olvColumn8 = new OLVColumn();
            this.olvColumn9 = new OLVColumn();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.toolStrip1 = new ToolStrip();
            this.toolBtnAdd = new ToolStripButton();
            this.toolBtnEdit = new ToolStripButton();
            this.toolBtnDelete = new ToolStripButton();
            this.toolBtnUp = new ToolStripButton();
            this.toolBtnDown = new ToolStripButton();
            ((ISupportInitialize)(this.olv)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // olv
            // 
            this.olv.AllColumns.Add(this.olvColumn1);
            this.olv.AllColumns.Add(this.olvColumn2);
            this.olv.AllColumns.Add(this.olvColumn3);
            this.olv.AllColumns.Add(this.olvColumn4);
            this.olv.AllColumns.Add(this.olvColumn5);
            this.olv.AllColumns.Add(this.olvColumn6);
            this.olv.AllColumns.Add(this.olvColumn7);
            this.olv.AllColumns.Add(this.olvColumn8);
            this.olv.AllColumns.Add(this.olvColumn9);
            this.olv.AlternateRowBackColor = Color.White;
            this.olv.CellEditUseWholeCell = false;
            this.olv.Columns.AddRange(new ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn2,
            this.olvColumn3,
            this.olvColumn4,
            this.olvColumn5,
            this.olvColumn6,
            this.olvColumn7,
            this.olvColumn8,
            this.olvColumn9});
            this.olv.Cursor = Cursors.Default;
            resources.ApplyResources(this.olv, "olv");
            this.olv.FullRowSelect = true;
            this.olv.GridLines = true;
            this.olv.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.olv.HideSelection = false;
            this.olv.MultiSelect = false;
            this.olv.Name = "olv";
            this.olv.ShowGroups = false;
            this.olv.UnfocusedSelectedBackColor = SystemColors.Highlight;
            this.olv.UnfocusedSelectedForeColor = SystemColors.HighlightText;
            this.olv.UseCompatibleStateImageBehavior = false;
            this.olv.View = View.Details;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "";
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            // 
            // olvColumn2
            // 
            resources.ApplyResources(this.olvColumn2, "olvColumn2");
            // 
            // olvColumn3
            // 
            resources.ApplyResources(this.olvColumn3, "olvColumn3");
            // 
            // olvColumn4
            // 
            this.olvColumn4.AutoCompleteEditor = false;
            this.olvColumn4.AutoCompleteEditorMode = AutoCompleteMode.None;
            resources.ApplyResources(this.olvColumn4, "olvColumn4");
            // 
            // olvColumn5
            // 
            resources.ApplyResources(this.olvColumn5, "olvColumn5");
            // 
            // olvColumn6
            // 
            this.olvColumn6.CheckBoxes = true;
            resources.ApplyResources(this.olvColumn6, "olvColumn6");
            // 
            // olvColumn7
            // 
            this.olvColumn7.CheckBoxes = true;
            resources.ApplyResources(this.olvColumn7, "olvColumn7");
            // 
            // olvColumn8
            // 
            resources.ApplyResources(this.olvColumn8, "olvColumn8");
            // 
            // olvColumn9
            // 
            resources.ApplyResources(this.olvColumn9, "olvColumn9");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.olv, 0, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolBtnAdd,
            this.toolBtnEdit,
            this.toolBtnDelete,
            this.toolBtnUp,
            this.toolBtnDown});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolBtnAdd
            // 
            this.toolBtnAdd.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnAdd, "toolBtnAdd");
            this.toolBtnAdd.Name = "toolBtnAdd";
            this.toolBtnAdd.Click += new EventHandler(this.toolBtnAdd_Click);
            // 
            // toolBtnEdit
            // 
            this.toolBtnEdit.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnEdit, "toolBtnEdit");
            this.toolBtnEdit.Name = "toolBtnEdit";
            this.toolBtnEdit.Click += new EventHandler(this.toolBtnEdit_Click);
            // 
            // toolBtnDelete
            // 
            this.toolBtnDelete.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnDelete, "toolBtnDelete");
            this.toolBtnDelete.Name = "toolBtnDelete";
            this.toolBtnDelete.Click += new EventHandler(this.toolBtnDelete_Click);
            // 
            // toolBtnUp
            // 
            this.toolBtnUp.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnUp, "toolBtnUp");
            this.toolBtnUp.Name = "toolBtnUp";
            this.toolBtnUp.Click += new EventHandler(this.toolBtnUp_Click);
            // 
            // toolBtnDown
            // 
            this.toolBtnDown.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.toolBtnDown, "toolBtnDown");
            this.toolBtnDown.Name = "toolBtnDown";
            this.toolBtnDown.Click += new EventHandler(this.toolBtnDown_Click);
            // 
            // StartupParamsForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "StartupParamsForm";
            ((ISupportInitialize)(this.olv)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
        }

        private ObjectListView olv;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        private OLVColumn olvColumn3;
        private OLVColumn olvColumn4;
        private OLVColumn olvColumn5;
        private TableLayoutPanel tableLayoutPanel1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolBtnAdd;
        private ToolStripButton toolBtnEdit;
        private ToolStripButton toolBtnDelete;
        private ToolStripButton toolBtnUp;
        private ToolStripButton toolBtnDown;
        private OLVColumn olvColumn6;
        private OLVColumn olvColumn7;
        private OLVColumn olvColumn8;
        private OLVColumn olvColumn9;
    }
}
