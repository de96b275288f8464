/*
 * Defines a fixed-size dialog, derived from SettingsDialog, whose whole layout is built in
 * InitializeComponent. A panel holds two group boxes: one with text boxes and two drop-down lists
 * whose texts and items come from the resource file, the other with a one-column grid, a check box
 * and two buttons. Grid clicks, check box changes, both button clicks and form closing are wired
 * to the handlers declared here.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using AddressInputs;
using PlcEditor.Dialogs;
using ValidatingGrids;
using PeltaRo.App.XCPLC;

namespace EthernetRemoteConfigDialogs
{
    ///<summary>
    /// 以太网通讯设置窗体类
    ///</summary>
    [Obsolete("废弃代码,以后都删掉")]
    internal class RemoteConfigForm : SettingsDialog
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.GroupBox groupBox1;
        private ValidatingGrid dgv_remoteList;
        private System.Windows.Forms.TextBox txb_remoteOrderName;
        private System.Windows.Forms.Label lbl_remoteOrderName;
        private System.Windows.Forms.TextBox txb_remotePort;
        private System.Windows.Forms.Label lbl_remotePort;
        private System.Windows.Forms.TextBox txb_remoteIP;
        private System.Windows.Forms.Label lbl_remoteIP;
        private System.Windows.Forms.TextBox txb_remoteType;
        private System.Windows.Forms.Label lbl_remoteType;
        private System.Windows.Forms.Label lbl_option;
        /// <summary>
        /// Declared and created as an AddressInputControl, not a Button; its Click event is hooked
        /// to btn_saveSetting_Click.
        /// </summary>
        private AddressInputControl btn_saveSetting;
        private System.Windows.Forms.Label lbl_active;
        private System.Windows.Forms.ComboBox cmb_active;
        private System.Windows.Forms.Label lbl_orderName;
        /// <summary>
        /// DropDownList style limits the choice to the eight resource strings added in
        /// InitializeComponent, so typed text is not accepted.
        /// </summary>
        private System.Windows.Forms.ComboBox cmb_orderName;
        private System.Windows.Forms.CheckBox cb_temporaryMark;
        private System.Windows.Forms.Label lbl_remoteList;
        private System.Windows.Forms.DataGridViewTextBoxColumn remoteOrderName;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btn_Import;

        /// <summary>
        /// Win32 shell call that writes the path of the special folder identified by nFolder into
        /// lpszPath, creating the folder first when fCreate is true; the StringBuilder needs enough
        /// capacity for a full path.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("shell32.dll", EntryPoint = "SHGetSpecialFolderPath")]
        static extern bool SHGetSpecialFolderPath(IntPtr hwndOwner, [System.Runtime.InteropServices.Out] System.Text.StringBuilder lpszPath, int nFolder, bool fCreate);

        public RemoteConfigForm() {
        }

        private String ResidentCountText { get {
				return null;
			}
		}

        #region IP相关命令

        private String FormatIp(String ip_str) {
			return null;
		}

		private String FormatSubnetMask(String subMaskAddr_str) {
			return null;
		}

		private String FormatGateway(String gateway_str) {
			return null;
		}

		private String FormatDns(String dnsAddr_str) {
			return null;
		}
        #endregion

        private void Open(out EthernetRemoteConfig cfg) {
            cfg = default(EthernetRemoteConfig);
        }

        private void Save(EthernetRemoteConfig cfg) {
        }

        private void LoadList() {
        }

        private void RefreshList() {
        }

        private void ReadFromControls(out EthernetRemoteConfig cfg) {
            cfg = default(EthernetRemoteConfig);
        }

        private void WriteToControls(EthernetRemoteConfig cfg) {
        }


        private void InitOrderNames() {
		}

		private void btn_saveSetting_Click(object sender, EventArgs e) {
        }

        private void dgv_remoteList_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e) {
        }

        private void cb_temporaryMark_CheckedChanged(object sender, EventArgs e) {
        }

        /*----------------------------
         * event functions
         *--------------------------*/

        private void RemoteConfigForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        private void btn_Import_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// disposing is true only on an explicit Dispose call, and only then is the container
        /// freed; the base form is always disposed last.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
		}

		/// <summary>
		/// The three containers and the form suspend layout before children are added and resume
		/// once at the end, so ApplyResources positions land in one pass; the form's Name is
		/// frmRemoteSetting while resources are looked up under the RemoteConfigForm type.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteConfigForm));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.dgv_remoteList = new ValidatingGrid();
			this.txb_remoteOrderName = new System.Windows.Forms.TextBox();
			this.lbl_remoteOrderName = new System.Windows.Forms.Label();
			this.txb_remotePort = new System.Windows.Forms.TextBox();
			this.lbl_remotePort = new System.Windows.Forms.Label();
			this.txb_remoteIP = new System.Windows.Forms.TextBox();
			this.lbl_remoteIP = new System.Windows.Forms.Label();
			this.txb_remoteType = new System.Windows.Forms.TextBox();
			this.lbl_remoteType = new System.Windows.Forms.Label();
			this.lbl_option = new System.Windows.Forms.Label();
			this.btn_saveSetting = new AddressInputControl();
			this.lbl_active = new System.Windows.Forms.Label();
			this.cmb_active = new System.Windows.Forms.ComboBox();
			this.lbl_orderName = new System.Windows.Forms.Label();
			this.cmb_orderName = new System.Windows.Forms.ComboBox();
			this.cb_temporaryMark = new System.Windows.Forms.CheckBox();
			this.lbl_remoteList = new System.Windows.Forms.Label();
			this.remoteOrderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.btn_Import = new System.Windows.Forms.Button();
			this.panel.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel
			// 
			this.panel.Controls.Add(this.groupBox1);
			this.panel.Controls.Add(this.groupBox2);
			resources.ApplyResources(this.panel, "panel");
			this.panel.Name = "panel";
			// 
			// groupBox1
			// 
			this.groupBox1.BackColor = System.Drawing.Color.Transparent;
			this.groupBox1.Controls.Add(this.txb_remoteOrderName);
			this.groupBox1.Controls.Add(this.lbl_remoteOrderName);
			this.groupBox1.Controls.Add(this.txb_remotePort);
			this.groupBox1.Controls.Add(this.lbl_remotePort);
			this.groupBox1.Controls.Add(this.txb_remoteIP);
			this.groupBox1.Controls.Add(this.lbl_remoteIP);
			this.groupBox1.Controls.Add(this.txb_remoteType);
			this.groupBox1.Controls.Add(this.lbl_remoteType);
			this.groupBox1.Controls.Add(this.lbl_option);
			this.groupBox1.Controls.Add(this.lbl_active);
			this.groupBox1.Controls.Add(this.cmb_active);
			this.groupBox1.Controls.Add(this.lbl_orderName);
			this.groupBox1.Controls.Add(this.cmb_orderName);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// dgv_remoteList
			// 
			this.dgv_remoteList.AllowUserToAddRows = false;
			this.dgv_remoteList.AllowUserToDeleteRows = false;
			this.dgv_remoteList.AllowUserToResizeColumns = false;
			this.dgv_remoteList.AllowUserToResizeRows = false;
			this.dgv_remoteList.BackgroundColor = System.Drawing.Color.White;
			this.dgv_remoteList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgv_remoteList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("PMingLiU", 9F);
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dgv_remoteList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dgv_remoteList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.remoteOrderName});
			this.dgv_remoteList.Location = new System.Drawing.Point(16, 79);
			this.dgv_remoteList.Name = "dgv_remoteList";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("PMingLiU", 9F);
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.LightSkyBlue;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dgv_remoteList.RowsDefaultCellStyle = dataGridViewCellStyle3;
			this.dgv_remoteList.RowTemplate.Height = 23;
			this.dgv_remoteList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgv_remoteList.Size = new System.Drawing.Size(262, 253);
			this.dgv_remoteList.TabIndex = 7;
			this.dgv_remoteList.VirtualMode = true;
			this.dgv_remoteList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_remoteList_CellClick);
			// 
			// txb_remoteOrderName
			// 
			this.txb_remoteOrderName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.txb_remoteOrderName, "txb_remoteOrderName");
			this.txb_remoteOrderName.Name = "txb_remoteOrderName";
			// 
			// lbl_remoteOrderName
			// 
			resources.ApplyResources(this.lbl_remoteOrderName, "lbl_remoteOrderName");
			this.lbl_remoteOrderName.Name = "lbl_remoteOrderName";
			// 
			// txb_remotePort
			// 
			this.txb_remotePort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.txb_remotePort, "txb_remotePort");
			this.txb_remotePort.Name = "txb_remotePort";
			// 
			// lbl_remotePort
			// 
			resources.ApplyResources(this.lbl_remotePort, "lbl_remotePort");
			this.lbl_remotePort.Name = "lbl_remotePort";
			// 
			// txb_remoteIP
			// 
			this.txb_remoteIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.txb_remoteIP, "txb_remoteIP");
			this.txb_remoteIP.Name = "txb_remoteIP";
			// 
			// lbl_remoteIP
			// 
			resources.ApplyResources(this.lbl_remoteIP, "lbl_remoteIP");
			this.lbl_remoteIP.Name = "lbl_remoteIP";
			// 
			// txb_remoteType
			// 
			this.txb_remoteType.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.txb_remoteType, "txb_remoteType");
			this.txb_remoteType.Name = "txb_remoteType";
			// 
			// lbl_remoteType
			// 
			resources.ApplyResources(this.lbl_remoteType, "lbl_remoteType");
			this.lbl_remoteType.Name = "lbl_remoteType";
			// 
			// lbl_option
			// 
			resources.ApplyResources(this.lbl_option, "lbl_option");
			this.lbl_option.Name = "lbl_option";
			// 
			// btn_saveSetting
			// 
			resources.ApplyResources(this.btn_saveSetting, "btn_saveSetting");
			this.btn_saveSetting.Name = "btn_saveSetting";
			this.btn_saveSetting.Click += new System.EventHandler(this.btn_saveSetting_Click);
			// 
			// lbl_active
			// 
			resources.ApplyResources(this.lbl_active, "lbl_active");
			this.lbl_active.Name = "lbl_active";
			// 
			// cmb_active
			// 
			this.cmb_active.BackColor = System.Drawing.Color.White;
			this.cmb_active.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_active.FormattingEnabled = true;
			this.cmb_active.Items.AddRange(new object[] {
			resources.GetString("cmb_active.Items"),
			resources.GetString("cmb_active.Items1")});
			resources.ApplyResources(this.cmb_active, "cmb_active");
			this.cmb_active.Name = "cmb_active";
			// 
			// lbl_orderName
			// 
			resources.ApplyResources(this.lbl_orderName, "lbl_orderName");
			this.lbl_orderName.Name = "lbl_orderName";
			// 
			// cmb_orderName
			// 
			this.cmb_orderName.BackColor = System.Drawing.Color.White;
			this.cmb_orderName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmb_orderName.FormattingEnabled = true;
			this.cmb_orderName.Items.AddRange(new object[] {
			resources.GetString("cmb_orderName.Items"),
			resources.GetString("cmb_orderName.Items1"),
			resources.GetString("cmb_orderName.Items2"),
			resources.GetString("cmb_orderName.Items3"),
			resources.GetString("cmb_orderName.Items4"),
			resources.GetString("cmb_orderName.Items5"),
			resources.GetString("cmb_orderName.Items6"),
			resources.GetString("cmb_orderName.Items7")});
			resources.ApplyResources(this.cmb_orderName, "cmb_orderName");
			this.cmb_orderName.Name = "cmb_orderName";
			// 
			// cb_temporaryMark
			// 
			resources.ApplyResources(this.cb_temporaryMark, "cb_temporaryMark");
			this.cb_temporaryMark.Name = "cb_temporaryMark";
			this.cb_temporaryMark.UseVisualStyleBackColor = true;
			this.cb_temporaryMark.CheckedChanged += new System.EventHandler(this.cb_temporaryMark_CheckedChanged);
			// 
			// lbl_remoteList
			// 
			resources.ApplyResources(this.lbl_remoteList, "lbl_remoteList");
			this.lbl_remoteList.Name = "lbl_remoteList";
			// 
			// remoteOrderName
			// 
			this.remoteOrderName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("PMingLiU", 9F);
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.remoteOrderName.DefaultCellStyle = dataGridViewCellStyle2;
			resources.ApplyResources(this.remoteOrderName, "remoteOrderName");
			this.remoteOrderName.Name = "remoteOrderName";
			this.remoteOrderName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.remoteOrderName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.White;
			this.groupBox2.Controls.Add(this.cb_temporaryMark);
			this.groupBox2.Controls.Add(this.dgv_remoteList);
			this.groupBox2.Controls.Add(this.btn_saveSetting);
			this.groupBox2.Controls.Add(this.btn_Import);
			this.groupBox2.Controls.Add(this.lbl_remoteList);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// btn_Import
			// 
			resources.ApplyResources(this.btn_Import, "btn_Import");
			this.btn_Import.Name = "btn_Import";
			this.btn_Import.Click += new System.EventHandler(this.btn_Import_Click);
			// 
			// frmRemoteSetting
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(299, 450);
			this.Controls.Add(this.panel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRemoteSetting";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RemoteConfigForm_FormClosing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.panel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
	}
}
