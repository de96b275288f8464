/*
 * A modal dialog for choosing a PLC group, serial and model from a three-level tree supplied by
 * ISelectModelApi. InitApi must be called before the form is shown, because the Shown handler and
 * the refresh helpers read the API and the group tree it loads. On Shown, RefreshForm picks a
 * starting selection, updates the labels and fills the group list; each list's
 * SelectedIndexChanged then fills the next list, and the model list finally shows the input and
 * output counts. A 200 ms timer polls the PLC connection and rebuilds the form only when the
 * connection state flips. Closing with OK hands the three selected names to ChangePlcModel, and
 * the close is cancelled when that returns false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using UIPlugins.SelectModel.Api;
using UIPlugins.Utility;

namespace UIPlugins.SelectModel.View
{
    public class SelectModelForm : Form
    {
        /// <summary>
        /// Third-choice selection, used only when no PLC is connected and the project model is
        /// incomplete; each of the three names is looked up on its own across the whole tree.
        /// </summary>
        private const string DefaultGroup = "XD";
        private const string DefaultSerial = "XD3";
        private const string DefaultModel = "XD3-60";

        /// <summary>
        /// Set by InitApi; the Refresh_* helpers throw if it is still null.
        /// </summary>
        private ISelectModelApi m_selectModelApi;
        /// <summary>
        /// Group, then serial, then model tree; it is reloaded whenever the special-model flag
        /// changes, and the list boxes are rebuilt from it by index order.
        /// </summary>
        private List<PLCGroup> m_groups;

        /// <summary>
        /// m_curPlc* describe the connected device and are overwritten on every timer tick,
        /// m_curPro* the project, and m_selPlc* the names shown in the lists and committed on OK.
        /// </summary>
        private bool m_isConnect;
        private string m_curPlcGroup, m_curPlcSerial, m_curPlcModel;
        private string m_curProGroup, m_curProSerial, m_curProModel;
        private string m_selPlcGroup, m_selPlcSerial, m_selPlcModel;

        private TableLayoutPanel tableLayoutPanel3;
        private TableLayoutPanel tableLayoutPanel4;
        private Label lab3;
        private Label labInputNum;
        private Label lab4;
        private Label labOutputNum;
        private Button btnOk;
        private TableLayoutPanel tableLayoutPanel1;
        private Label labProModel;
        private Label labPlcModel;
        private Label lab2;
        private Label lab1;
        private Button btnCancel;
        private TableLayoutPanel tableLayoutPanel5;
        private Timer Refresh;
        private TableLayoutPanel tableLayoutPanel6;
        private CheckBox checkBoxShowSpecial;
        private TableLayoutPanel tableLayoutPanel7;
        private TableLayoutPanel tableLayoutPanel2;
        private ListBox listBox_groups;
        private ListBox listBox_serials;
        private ListBox listBox_models;
        private TableLayoutPanel tableLayoutPanel8;

        /// <summary>
        /// Passed to GetPlcGroups; a timer tick can turn it on but never off, so only the check box
        /// can clear it.
        /// </summary>
        private bool m_showSpecial = true;
        /// <summary>
        /// Forwarded unchanged to ChangePlcModel when the dialog closes with OK.
        /// </summary>
        private bool m_isInit = false;

        private IContainer components = null;

        public SelectModelForm(bool isInit)
        {
            InitializeComponent();
            Lang.Init();
            m_isInit = isInit;
        }

        /// <summary>
        /// Assigning Checked at the end raises checkBoxShowSpecial_CheckedChanged if the box state
        /// differs, which can reload m_groups and call RefreshForm before the form is shown.
        /// </summary>
        public void InitApi(ISelectModelApi selectModelApi)
        {
            m_selectModelApi = selectModelApi;
            //获取当前上位机机型、PLC机型、PLC是否连接
            m_isConnect = m_selectModelApi.GetCurPlcModel(out m_curPlcGroup, out m_curPlcSerial, out m_curPlcModel, out m_showSpecial);
            m_selectModelApi.GetCurProModel(out m_curProGroup, out m_curProSerial, out m_curProModel);
            m_groups = m_selectModelApi.GetPlcGroups(m_showSpecial);
            checkBoxShowSpecial.Checked = m_showSpecial;
        }

        /// <summary>
        /// Picks the starting selection in priority order: the connected PLC, then the project
        /// model if all three parts are set, then the defaults, then the first entry of the tree.
        /// The last branch needs at least one group with at least one serial and one model, or the
        /// indexing throws.
        /// </summary>
        private void ConfirmSelectModel()
        {
            //当前PLC已连接才应该以当前PLC机型作为默认值
            if (m_isConnect)
            {
                m_selPlcGroup = m_curPlcGroup;
                m_selPlcSerial = m_curPlcSerial;
                m_selPlcModel = m_curPlcModel;
            }
            else if (m_curProGroup != null && m_curProSerial != null && m_curProModel != null)
            {
                m_selPlcGroup = m_curProGroup;
                m_selPlcSerial = m_curProSerial;
                m_selPlcModel = m_curProModel;
            }
            else if (GetPlcGroup(DefaultGroup) != null && GetPlcSerial(DefaultSerial) != null && GetPlcModel(DefaultModel) != null)
            {
                m_selPlcGroup = DefaultGroup;
                m_selPlcSerial = DefaultSerial;
                m_selPlcModel = DefaultModel;
            }
            else
            {
                m_selPlcGroup = m_groups[0].GroupName;
                m_selPlcSerial = m_groups[0].Serials[0].SerialName;
                m_selPlcModel = m_groups[0].Serials[0].Models[0].ModelName;
            }
        }

        private void Refresh_LabPlcModel_Text()
        {
            if (m_selectModelApi == null)
                throw new Exception(Lang.Tr("Api接口未初始化"));

            // Connected states are green and the disconnected state is red; a connected PLC whose
            // model is null is reported as absent from the host's list.
            if (m_isConnect)
            {
                lab1.ForeColor = Color.Green;
                labPlcModel.ForeColor = Color.Green;
                if (m_curPlcModel == null)
                {
                    lab1.Text = Lang.Tr("上位机中无该机型");
                    labPlcModel.Text = "";
                }
                else
                {
                    lab1.Text = Lang.Tr("PLC机型:");
                    labPlcModel.Text = m_curPlcModel;
                }
            }
            else
            {
                lab1.ForeColor = Color.Red;
                labPlcModel.ForeColor = Color.Red;
                lab1.Text = Lang.Tr("当前没有连接PLC");
                labPlcModel.Text = "";
            }
        }

        private void Refresh_LabProModel_Text()
        {
            if (m_selectModelApi == null)
                throw new Exception(Lang.Tr("Api接口未初始化"));

            lab2.Text = Lang.Tr("工程机型:");
            labProModel.Text = m_curProModel;
        }

        /// <summary>
        /// Items.Clear drops the selection, so assigning SelectedIndex always raises
        /// SelectedIndexChanged and starts the serial and model cascade, even when the index is the
        /// same as before.
        /// </summary>
        private void Refresh_listBox_groups()
        {
            var plcGroups = GetPlcGroups();
            listBox_groups.Items.Clear();
            foreach (var plcGroup in plcGroups)
            {
                listBox_groups.Items.Add(plcGroup);
            }

            //找不到索引set不到值
            int index = listBox_groups.FindString(m_selPlcGroup);
            index = (index == -1 ? 0 : index);
            listBox_groups.SelectedIndex = index;
        }

        /// <summary>
        /// ConfirmSelectModel must run first because the list refresh looks up m_selPlc*. The list
        /// refresh runs last because its cascade overwrites m_selPlcSerial and m_selPlcModel with
        /// the items actually present.
        /// </summary>
        private void RefreshForm()
        {
            ConfirmSelectModel();
            Refresh_LabPlcModel_Text();
            Refresh_LabProModel_Text();
            Refresh_listBox_groups(); //更改所有选中内容
        }

        /// <summary>
        /// List.Find returns null when no group has that name; the callers decide whether that is
        /// an error.
        /// </summary>
        private PLCGroup GetPlcGroup(string groupName)
        {
            PLCGroup any = null;
            any = m_groups.Find(v => v.GroupName == groupName);
            return any;
        }

        /// <summary>
        /// Throws for an unknown group but returns null for an unknown serial inside a known group.
        /// </summary>
        private PLCSerial GetPlcSerial(string groupName, string serialName)
        {
            var any = GetPlcGroup(groupName);
            if (any == null)
                throw new Exception(Lang.Tr("错误的PLC机种"));

            PLCSerial plcSerial = null;
            plcSerial = any.Serials.Find(v => v.SerialName == serialName);
            return plcSerial;
        }

        /// <summary>
        /// Searches every group in order and returns the first serial with that name, or null.
        /// </summary>
        private PLCSerial GetPlcSerial(string serialName)
        {
            PLCSerial plcSerial = null;
            foreach (var item in m_groups)
            {
                plcSerial = item.Serials.Find(v => v.SerialName == serialName);
                if (plcSerial != null)
                {
                    break;
                }
            }
            return plcSerial;
        }

        /// <summary>
        /// Throws when the group or serial is unknown and returns null when only the model is
        /// missing.
        /// </summary>
        private PLCModel GetPlcModel(string groupName, string serialName, string modelName)
        {
            var any = GetPlcSerial(groupName, serialName);
            if (any == null)
                throw new Exception(Lang.Tr("错误的PLC系列"));

            PLCModel plcModel = null;
            plcModel = any.Models.Find(v => v.ModelName == modelName);
            return plcModel;
        }

        /// <summary>
        /// The inner break leaves the serial loop and the outer break leaves the group loop, so the
        /// first match in tree order wins.
        /// </summary>
        private PLCModel GetPlcModel(string modelName)
        {
            PLCModel plcModel = null;
            foreach (var item1 in m_groups)
            {
                foreach (var item2 in item1.Serials)
                {
                    plcModel = item2.Models.Find(v => v.ModelName == modelName);
                    if (plcModel != null)
                    {
                        break;
                    }
                }
                if (plcModel != null)
                {
                    break;
                }
            }
            return plcModel;
        }

        /// <summary>
        /// Order follows m_groups, which keeps the list box indices aligned with the tree.
        /// </summary>
        private List<string> GetPlcGroups()
        {
            List<string> list = new List<string>();
            foreach (var item in m_groups)
            {
                list.Add(item.GroupName);
            }
            return list;
        }

        private List<string> GetPlcSerials(string groupName)
        {
            var any = GetPlcGroup(groupName);
            if (any == null)
                throw new Exception(Lang.Tr("错误的PLC机种"));

            List<string> list = new List<string>();
            foreach (var item in any.Serials)
            {
                list.Add(item.SerialName);
            }
            return list;
        }

        private List<string> GetPlcModels(string groupName, string serialName)
        {
            var any = GetPlcSerial(groupName, serialName);
            if (any == null)
                throw new Exception(Lang.Tr("错误的PLC系列"));

            List<string> list = new List<string>();
            foreach (var item in any.Models)
            {
                list.Add(item.ModelName);
            }
            return list;
        }

        /// <summary>
        /// Throws rather than returning a count when the triple names no model; GetOutputNum does
        /// the same.
        /// </summary>
        private int GetInputNum(string groupName, string serialName, string modelName)
        {
            var any = GetPlcModel(groupName, serialName, modelName);
            if (any == null)
            {
                throw new Exception(Lang.Tr("错误的PLC机型"));
            }

            return any.InputNum;
        }

        private int GetOutputNum(string groupName, string serialName, string modelName)
        {
            var any = GetPlcModel(groupName, serialName, modelName);
            if (any == null)
            {
                throw new Exception(Lang.Tr("错误的PLC机型"));
            }

            return any.OutputNum;
        }

        /// <summary>
        /// Keeps the previous serial if the new group has one starting with that text, otherwise
        /// takes the first. For example, leaving a group whose serial was "A1" for a group without
        /// it selects index 0.
        /// </summary>
        private void listBox_groups_SelectedIndexChanged(object sender, EventArgs e)
        {
            //更新m_selPlcGroup
            m_selPlcGroup = listBox_groups.SelectedItem.ToString();

            //更新listBox_serials
            var plcSerials = GetPlcSerials(m_selPlcGroup);
            listBox_serials.Items.Clear();
            foreach (var item in plcSerials)
            {
                listBox_serials.Items.Add(item);
            }

            //更新m_selPlcSerial
            int index = listBox_serials.FindString(m_selPlcSerial);
            index = (index == -1 ? 0 : index);
            // The name is stored from the list item, so it always matches an entry of the current
            // group.
            m_selPlcSerial = listBox_serials.Items[index].ToString();
            listBox_serials.SelectedIndex = index;
        }

        /// <summary>
        /// Same pattern one level down: the model list is rebuilt for the chosen serial and the old
        /// model is kept when FindString still finds it.
        /// </summary>
        private void listBox_serials_SelectedIndexChanged(object sender, EventArgs e)
        {
            //更新m_selPlcSerial
            m_selPlcSerial = listBox_serials.SelectedItem.ToString();

            //更新listBox_models
            var plcModels = GetPlcModels(m_selPlcGroup, m_selPlcSerial);
            listBox_models.Items.Clear();
            foreach (var item in plcModels)
            {
                listBox_models.Items.Add(item);
            }

            //更新m_selPlcModel
            int index = listBox_models.FindString(m_selPlcModel);
            index = (index == -1 ? 0 : index);
            m_selPlcModel = listBox_models.Items[index].ToString();
            listBox_models.SelectedIndex = index;
        }

        /// <summary>
        /// Runs last in the cascade; the lookups throw if the three names do not form a path in
        /// m_groups.
        /// </summary>
        private void listBox_models_SelectedIndexChanged(object sender, EventArgs e)
        {
            //更新m_selPlcModel
            m_selPlcModel = listBox_models.SelectedItem.ToString();

            //更新labInputNum/labOutputNum
            int input = GetInputNum(m_selPlcGroup, m_selPlcSerial, m_selPlcModel);
            int output = GetOutputNum(m_selPlcGroup, m_selPlcSerial, m_selPlcModel);
            labInputNum.Text = input.ToString();
            labOutputNum.Text = output.ToString();
        }

        private void SelectModelView_Shown(object sender, EventArgs e)
        {
            RefreshForm();
        }

        /// <summary>
        /// The device fields are refreshed on every tick, but the form is rebuilt only when the
        /// connection flag changes.
        /// </summary>
        private void Refresh_Tick(object sender, EventArgs e)
        {
            bool _isConnect;
            bool _showSpecial;
            _isConnect = m_selectModelApi.GetCurPlcModel(out m_curPlcGroup, out m_curPlcSerial, out m_curPlcModel, out _showSpecial);
            if (_isConnect == m_isConnect)
                return;
            m_isConnect = _isConnect;

            //当连接时，而且当PLC只能显示特殊机型(FP0) m_showSpecial=true, _showSpecial=true 
            //如果是断开时也要重新获取 当m_showSpecial=true, _showSpecial=false时也要获取 
            _showSpecial = m_showSpecial ? true : _showSpecial;
            if (_showSpecial != m_showSpecial) //如果显示样式改变重新获取List
            {
                m_groups = m_selectModelApi.GetPlcGroups(_showSpecial);
            }
            m_showSpecial = _showSpecial;
            // This may raise CheckedChanged, which can refresh the form before the RefreshForm
            // call below runs again.
            checkBoxShowSpecial.Checked = m_showSpecial;

            //更新选择界面
            RefreshForm();
        }

        /// <summary>
        /// Rereads the connection on every toggle so that the rule below uses the current device
        /// state.
        /// </summary>
        private void checkBoxShowSpecial_CheckedChanged(object sender, EventArgs e)
        {
            bool _showSpecial;
            m_isConnect = m_selectModelApi.GetCurPlcModel(out m_curPlcGroup, out m_curPlcSerial, out m_curPlcModel, out _showSpecial);

            //如果已连接且PLC只能显示特殊机型 则不允许取消选中
            if(m_isConnect && _showSpecial)
            {
                // Reverts an uncheck; the resulting re-entry reaches this branch again with
                // Checked already true, so no further event follows.
                checkBoxShowSpecial.Checked = true;
            }
            else
            {
                m_showSpecial = checkBoxShowSpecial.Checked;
                m_groups = m_selectModelApi.GetPlcGroups(m_showSpecial);
                RefreshForm();
            }
        }

        /// <summary>
        /// Reached through the OK button, the Enter key (AcceptButton) and a double-click on a
        /// model; a false result from ChangePlcModel keeps the dialog open.
        /// </summary>
        private void SelectModelForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
               e.Cancel = !m_selectModelApi.ChangePlcModel(m_selPlcGroup, m_selPlcSerial, m_selPlcModel, m_isInit);
            }
        }

        private void listBox_models_DoubleClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout, with sizes and texts taken from localized resources. The Refresh timer
        /// is created enabled, so it starts ticking as soon as the message loop runs, and the three
        /// list boxes are chained through their SelectedIndexChanged handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SelectModelForm));
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.labProModel = new Label();
            this.lab1 = new Label();
            this.labPlcModel = new Label();
            this.lab2 = new Label();
            this.tableLayoutPanel6 = new TableLayoutPanel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.tableLayoutPanel4 = new TableLayoutPanel();
            this.lab3 = new Label();
            this.labInputNum = new Label();
            this.lab4 = new Label();
            this.labOutputNum = new Label();
            this.checkBoxShowSpecial = new CheckBox();
            this.Refresh = new Timer(this.components);
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.listBox_models = new ListBox();
            this.listBox_serials = new ListBox();
            this.listBox_groups = new ListBox();
            this.tableLayoutPanel7 = new TableLayoutPanel();
            this.tableLayoutPanel8 = new TableLayoutPanel();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel6, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel8, 0, 2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.labProModel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lab1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.labPlcModel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lab2, 2, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // labProModel
            // 
            resources.ApplyResources(this.labProModel, "labProModel");
            this.labProModel.ForeColor = Color.Blue;
            this.labProModel.Name = "labProModel";
            // 
            // lab1
            // 
            resources.ApplyResources(this.lab1, "lab1");
            this.lab1.ForeColor = Color.Green;
            this.lab1.Name = "lab1";
            // 
            // labPlcModel
            // 
            resources.ApplyResources(this.labPlcModel, "labPlcModel");
            this.labPlcModel.Name = "labPlcModel";
            // 
            // lab2
            // 
            resources.ApplyResources(this.lab2, "lab2");
            this.lab2.ForeColor = Color.Blue;
            this.lab2.Name = "lab2";
            // 
            // tableLayoutPanel6
            // 
            resources.ApplyResources(this.tableLayoutPanel6, "tableLayoutPanel6");
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel5, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            // 
            // tableLayoutPanel5
            // 
            resources.ApplyResources(this.tableLayoutPanel5, "tableLayoutPanel5");
            this.tableLayoutPanel5.Controls.Add(this.btnOk, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            resources.ApplyResources(this.tableLayoutPanel4, "tableLayoutPanel4");
            this.tableLayoutPanel4.Controls.Add(this.lab3, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.labInputNum, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lab4, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.labOutputNum, 3, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            // 
            // lab3
            // 
            resources.ApplyResources(this.lab3, "lab3");
            this.lab3.Name = "lab3";
            // 
            // labInputNum
            // 
            resources.ApplyResources(this.labInputNum, "labInputNum");
            this.labInputNum.Name = "labInputNum";
            // 
            // lab4
            // 
            resources.ApplyResources(this.lab4, "lab4");
            this.lab4.Name = "lab4";
            // 
            // labOutputNum
            // 
            resources.ApplyResources(this.labOutputNum, "labOutputNum");
            this.labOutputNum.Name = "labOutputNum";
            // 
            // checkBoxShowSpecial
            // 
            resources.ApplyResources(this.checkBoxShowSpecial, "checkBoxShowSpecial");
            this.checkBoxShowSpecial.Name = "checkBoxShowSpecial";
            this.checkBoxShowSpecial.UseVisualStyleBackColor = true;
            this.checkBoxShowSpecial.CheckedChanged += new EventHandler(this.checkBoxShowSpecial_CheckedChanged);
            // 
            // Refresh
            // 
            this.Refresh.Enabled = true;
            this.Refresh.Interval = 200;
            this.Refresh.Tick += new EventHandler(this.Refresh_Tick);
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.listBox_groups, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.listBox_serials, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.listBox_models, 2, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // listBox_models
            // 
            resources.ApplyResources(this.listBox_models, "listBox_models");
            this.listBox_models.FormattingEnabled = true;
            this.listBox_models.Name = "listBox_models";
            this.listBox_models.SelectedIndexChanged += new EventHandler(this.listBox_models_SelectedIndexChanged);
            this.listBox_models.DoubleClick += new EventHandler(this.listBox_models_DoubleClick);
            // 
            // listBox_serials
            // 
            resources.ApplyResources(this.listBox_serials, "listBox_serials");
            this.listBox_serials.FormattingEnabled = true;
            this.listBox_serials.Name = "listBox_serials";
            this.listBox_serials.SelectedIndexChanged += new EventHandler(this.listBox_serials_SelectedIndexChanged);
            // 
            // listBox_groups
            // 
            resources.ApplyResources(this.listBox_groups, "listBox_groups");
            this.listBox_groups.FormattingEnabled = true;
            this.listBox_groups.Name = "listBox_groups";
            this.listBox_groups.SelectedIndexChanged += new EventHandler(this.listBox_groups_SelectedIndexChanged);
            // 
            // tableLayoutPanel7
            // 
            resources.ApplyResources(this.tableLayoutPanel7, "tableLayoutPanel7");
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            // 
            // tableLayoutPanel8
            // 
            resources.ApplyResources(this.tableLayoutPanel8, "tableLayoutPanel8");
            this.tableLayoutPanel8.Controls.Add(this.checkBoxShowSpecial, 0, 0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            // 
            // SelectModelForm
            // 
            this.AcceptButton = this.btnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.tableLayoutPanel3);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectModelForm";
            this.ShowInTaskbar = false;
            this.FormClosing += new FormClosingEventHandler(this.SelectModelForm_FormClosing);
            this.Shown += new EventHandler(this.SelectModelView_Shown);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
