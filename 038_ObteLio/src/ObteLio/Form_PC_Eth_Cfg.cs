/*
 * A Windows Forms dialog that edits an XML configuration file, COMCfg.xml, under the shared common
 * documents folder. The Load handler fills the safe-mode combo box and builds the file path in
 * ConfigFilePath, which both the read and write handlers then use. Read copies XML node values
 * into the controls, and write copies the controls back into the loaded document, saves it, and
 * calls FormMain.RestartService. An empty field is stored as the text "0", and a stored "0" is
 * shown as an empty field. The combo box text decides which of three group boxes is visible and
 * which mode-specific nodes are read or written.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.IO;
using ObteLio.控件.IPTextBox;

namespace ObteLio
{
    /// <summary>
    /// The three safe modes share one user-name grid and one pair of receiver nodes in the XML, so
    /// switching modes does not clear data held for another mode.
    /// </summary>
    public class Form_PC_Eth_Cfg : Form
    {
        public Form_PC_Eth_Cfg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// This is the shell folder ID for the shared documents folder; both the Load handler and
        /// ReadIdBtn_Click pass it to SHGetSpecialFolderPath.
        /// </summary>
        private const int CSIDL_COMMON_DOCUMENTS = 0x2e;  // common documents

        /// <summary>
        /// The caller must pass a StringBuilder of at least 260 characters, because the API writes
        /// a path of up to that length. Passing false for fCreate means the folder is not created
        /// if it is missing.
        /// </summary>
        [DllImport("shell32.dll")]
        static extern bool SHGetSpecialFolderPath(
            IntPtr hwndOwner,
            [Out] StringBuilder lpszPath,
            int nFolder,
            bool fCreate);
        /// <summary>
        /// String to save configfile path
        /// </summary>
        string ConfigFilePath;

        #region SafeModle1,SafeModle2,SafeModle3 ComboBox Controls

        /// <summary>
        /// This handler runs on every text change, including the ones set in code by Load,
        /// readButton_Click and OneClickSetBtn_Click, so the layout always follows the mode in use.
        /// SafeMode1 shows only the password box and shrinks the form to 312 pixels wide. The other
        /// two modes widen the form to 503 pixels and move the read and write buttons so they stay
        /// in view. Any other text leaves the layout unchanged.
        /// </summary>
        private void SafeModeComboBox_TextChanged(object sender, EventArgs e)
        {
            switch (SafeModeComboBox.Text)
            {
                case "SafeMode1":
                    {
                        groupBox2.Visible = true;
                        groupBox3.Visible = false;
                        groupBox4.Visible = false;
                        Width = 312;
                        readButton.Left = 118;
                        writeButton.Left = 214;
                    } break;
                case "SafeMode2":
                    {
                        groupBox2.Visible = false;
                        groupBox3.Visible = true;
                        groupBox4.Visible = false;
                        Width = 503;
                        readButton.Left = 317;
                        writeButton.Left = 409;
                    } break;
                case "SafeMode3":
                    {
                        groupBox2.Visible = false;
                        groupBox3.Visible = false;
                        groupBox4.Visible = true;
                        Width = 503;
                        readButton.Left = 317;
                        writeButton.Left = 409;
                    } break;
                default: break;
            }
        }

        #endregion

        #region Init All Controls

        private void Form_PC_Eth_Cfg_Load(object sender, EventArgs e)
        {
            SafeModeComboBox.Items.Add("SafeMode1");
            SafeModeComboBox.Items.Add("SafeMode2");
            SafeModeComboBox.Items.Add("SafeMode3");
            // Setting Text here raises TextChanged, which applies the SafeMode1 layout before the
            // form is first shown.
            SafeModeComboBox.Text = "SafeMode1";
            StringBuilder mydoc = new StringBuilder(260);
            // Get the common documents system path
            SHGetSpecialFolderPath(IntPtr.Zero, mydoc, CSIDL_COMMON_DOCUMENTS, false);
            // combine a path string to save config files
            ConfigFilePath = mydoc + @"\PELTARO\XNET\COMCfg.xml";
        }
        #endregion

        #region SafeMode2 groupbox button controlled

        /// <summary>
        /// add a user name row
        /// </summary>
        private void addUserBtn_Sf2_Click(object sender, EventArgs e)
        {
            // AllowUserToAddRows is false in InitializeComponent, so Rows.Count counts only real
            // rows and no placeholder row. That keeps the cap at exactly 8 names.
            if (this.UserNameListDataGridView.Rows.Count < 8)
            {
                this.UserNameListDataGridView.Rows.Add();
            }
            else
            {
                MessageBox.Show("UserNames should be no more than 8!");
            }
        }

        private void delUserBtn_sf2_Click(object sender, EventArgs e)
        {
            // This removes every selected row; if nothing is selected, it does nothing. The same
            // grid is used by the SafeMode3 buttons.
            foreach (DataGridViewRow r in this.UserNameListDataGridView.SelectedRows)
            {
                this.UserNameListDataGridView.Rows.Remove(r);
            }
        }

        #endregion

        #region SafeMode3 groupbox button controlled

        /// <summary>
        /// This is the same grid and the same limit of 8 as the SafeMode2 add button. Both buttons
        /// edit one shared list.
        /// </summary>
        private void addUserBtn_Sf3_Click(object sender, EventArgs e)
        {
            if (this.UserNameListDataGridView.Rows.Count < 8)
            {
                this.UserNameListDataGridView.Rows.Add();
            }
            else
            {
                MessageBox.Show("UserNames should be no more than 8!");
            }
        }

        private void delUserBtn_Sf3_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow r in this.UserNameListDataGridView.SelectedRows)
            {
                this.UserNameListDataGridView.Rows.Remove(r);
            }
        }

        #endregion

        #region Read and Write Button

        /// <summary>
        /// XmlDocument.Load throws if the file is missing. Each node path below must exist, because
        /// SelectSingleNode returns null for a missing path and the InnerText access would then
        /// throw.
        /// </summary>
        private void readButton_Click(object sender, EventArgs e)
        {
            XmlDocument mXmlDoc = new XmlDocument();
            // With no resolver, references to external resources such as a DTD are not fetched
            // during Load.
            mXmlDoc.XmlResolver = null;
            mXmlDoc.Load(ConfigFilePath);

            XmlElement COM_No = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/COM_No");
            XmlElement DispatchServerIP = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/DispatchServerIP");
            XmlElement DispatchServerName = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/DispatchServerName");
            XmlElement SecurityLevel = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/SecurityLevel");
            // Bit 0x80 of COM_No holds the remote flag, and the low bits hold the spin-box value
            // minus one. For example, "136" has 0x80 set, so the box shows 136 - 128 + 1 = 9 and
            // the check box is ticked. The decoded value must fall within the spin box range of 9
            // to 10, or setting Value throws.
            if ((Convert.ToByte(COM_No.InnerText) & 0x80) != 0)
            {
                InternetComUpDown.Value = Convert.ToInt32(COM_No.InnerText) - 0x80 + 1;
                this.IfRemoteCheckBox.Checked = true;
            }
            else
            {
                InternetComUpDown.Value = Convert.ToInt32(COM_No.InnerText) + 1;
                this.IfRemoteCheckBox.Checked = false;
            }
            // DispatchServerIP is stored as a decimal UInt32 string. The IP text box converts it
            // to its display form, and writeButton_Click uses the reverse conversion.
            dispatchIpTextBox.InPutUInt32IPorMask(Convert.ToUInt32(DispatchServerIP.InnerText));
            if (DispatchServerName.InnerText != "0")
            {
                this.dphDNStextBox.Text = DispatchServerName.InnerText;
            }
            else
            {
                this.dphDNStextBox.Text = "";
            }
            // SecurityLevel "1" to "3" selects the mode. Setting the combo text also switches the
            // visible group box. Any other value leaves the combo box and the mode fields as they
            // were.
            switch (SecurityLevel.InnerText)
            {
                case "1":   // Safe Model1
                    {
                        XmlElement Password = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/Password");
                        this.SafeModeComboBox.Text = "SafeMode1";
                        if (Password.InnerText != "0")
                        {
                            this.PasswordTextBox.Text = Password.InnerText;
                        }
                        else
                        {
                            this.PasswordTextBox.Text = "";
                        }
                    } break;
                case "2":   // Safe Model2
                    {
                        // SafeMode2 and SafeMode3 read the same two XML nodes, each into its own
                        // text boxes.
                        XmlElement RecverUserName_Sf2 = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/RecverUserName");
                        XmlElement RecverUserCmd_Sf2 = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/RecverUserCmd");
                        this.SafeModeComboBox.Text = "SafeMode2";
                        if (RecverUserName_Sf2.InnerText != "0")
                        {
                            this.RecverUserNameTextBox_sf2.Text = RecverUserName_Sf2.InnerText;
                        }
                        else
                        {
                            this.RecverUserNameTextBox_sf2.Text = "";
                        }
                        if (RecverUserCmd_Sf2.InnerText != "0")
                        {
                            this.RecverUserCmdTextBox_sf2.Text = RecverUserCmd_Sf2.InnerText;

                        }
                        else
                        {

                            this.RecverUserCmdTextBox_sf2.Text = "";
                        }
                    } break;
                case "3":   // Safe Model3
                    {
                        XmlElement RecverUserName_Sf3 = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/RecverUserName");
                        XmlElement RecverUserCmd_Sf3 = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/RecverUserCmd");
                        this.SafeModeComboBox.Text = "SafeMode3";
                        if (RecverUserName_Sf3.InnerText != "0")
                        {
                            this.RecverUserNameTextBox_sf3.Text = RecverUserName_Sf3.InnerText;
                        }
                        else
                        {
                            this.RecverUserNameTextBox_sf3.Text = "";
                        }
                        if (RecverUserCmd_Sf3.InnerText != "0")
                        {
                            this.RecverUserCmdTextBox_sf3.Text = RecverUserCmd_Sf3.InnerText;
                        }
                        else
                        {

                            this.RecverUserCmdTextBox_sf3.Text = "";
                        }
                    } break;
                default: break;
            }
            // Children equal to "0" are skipped, so filled slots fill the grid in file order with
            // no gaps. For example, the children "a","0","b" become two rows, "a" and "b".
            XmlNodeList XmlAvailabeUserNameList = mXmlDoc.SelectSingleNode("Config/RemoteCfg/AvailableUserName").ChildNodes;
            this.UserNameListDataGridView.Rows.Clear();
            foreach (XmlNode AvailableUserName in XmlAvailabeUserNameList)
            {
                if (((XmlElement)AvailableUserName).InnerText != "0")
                {
                    int n = this.UserNameListDataGridView.Rows.Add();
                    this.UserNameListDataGridView.Rows[n].Cells[0].Value = ((XmlElement)AvailableUserName).InnerText;
                }
            }
            MessageBox.Show("read success!");
        }

        /// <summary>
        /// The existing file is loaded first, so nodes this handler does not touch keep their saved
        /// values. For example, saving in SafeMode1 leaves RecverUserName and RecverUserCmd
        /// unchanged.
        /// </summary>
        private void writeButton_Click(object sender, EventArgs e)
        {
            XmlDocument mXmlDoc = new XmlDocument();
            mXmlDoc.XmlResolver = null;
            mXmlDoc.Load(ConfigFilePath);

            XmlElement COM_No = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/COM_No");
            XmlElement DispatchServerIP = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/DispatchServerIP");
            XmlElement DispatchServerName = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/DispatchServerName");
            XmlElement SecurityLevel = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/SecurityLevel");
            XmlElement RecverUserName = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/RecverUserName");
            XmlElement RecverUserCmd = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/RecverUserCmd");
            XmlElement PassWord = (XmlElement)mXmlDoc.SelectSingleNode("Config/RemoteCfg/Password");
            // The number of AvailableUserName children in the file fixes how many names can be
            // stored; the write loop never adds nodes.
            XmlNodeList XmlAvailabeUserNameList = mXmlDoc.SelectSingleNode("Config/RemoteCfg/AvailableUserName").ChildNodes;
            // Only the nodes for the selected mode are written. If the combo text matches no mode,
            // SecurityLevel and every mode field keep their file values.
            switch (this.SafeModeComboBox.Text)
            {
                case "SafeMode1":
                    {
                        if (this.PasswordTextBox.Text.Length != 0)
                        {
                            PassWord.InnerText = this.PasswordTextBox.Text;
                        }
                        else
                        {
                            PassWord.InnerText = "0";
                        }
                        SecurityLevel.InnerText = "1";
                    } break;
                case "SafeMode2":
                    {
                        SecurityLevel.InnerText = "2";
                        if (this.RecverUserNameTextBox_sf2.Text.Length != 0)
                        {
                            RecverUserName.InnerText = this.RecverUserNameTextBox_sf2.Text;
                        }
                        else
                        {
                            RecverUserName.InnerText = "0";
                        }
                        if (this.RecverUserCmdTextBox_sf2.Text.Length != 0)
                        {
                            RecverUserCmd.InnerText = this.RecverUserCmdTextBox_sf2.Text;
                        }
                        else
                        {
                            RecverUserCmd.InnerText = "0";
                        }
                    } break;
                case "SafeMode3":
                    {
                        SecurityLevel.InnerText = "3";
                        if (this.RecverUserNameTextBox_sf3.Text.Length != 0)
                        {
                            RecverUserName.InnerText = this.RecverUserNameTextBox_sf3.Text;
                        }
                        else
                        {
                            RecverUserName.InnerText = "0";
                        }
                        if (this.RecverUserCmdTextBox_sf3.Text.Length != 0)
                        {
                            RecverUserCmd.InnerText = this.RecverUserCmdTextBox_sf3.Text;
                        }
                        else
                        {
                            RecverUserCmd.InnerText = "0";
                        }
                    } break;
                default: break;
            }
            // This reverses the decoding in readButton_Click. A spin value of 9 with remote
            // checked gives 8 | 0x80 = 136, stored as "136". With remote unchecked, 10 gives 9,
            // stored as "9".
            byte nt = (byte)(InternetComUpDown.Value - 1);
            if (this.IfRemoteCheckBox.Checked)
            {
                nt |= 0x80;
            }
            COM_No.InnerText = nt.ToString();
            DispatchServerIP.InnerText = Convert.ToString(dispatchIpTextBox.OutPutUInt32IPorMask());
            if (this.dphDNStextBox.Text.Length != 0)
            {
                DispatchServerName.InnerText = this.dphDNStextBox.Text;
            }
            else
            {
                DispatchServerName.InnerText = "0";
            }

            // Child node i gets the text of grid row i. A null cell, or a slot with no matching
            // row, is written as "0". Grid rows beyond the number of child nodes are not saved.
            int i = 0;
            foreach (XmlNode AvailableUserName in XmlAvailabeUserNameList)
            {
                if (i < this.UserNameListDataGridView.Rows.Count)
                {
                    if (this.UserNameListDataGridView.Rows[i].Cells[0].Value != null)
                    {
                        ((XmlElement)AvailableUserName).InnerText = this.UserNameListDataGridView.Rows[i].Cells[0].Value.ToString();
                    }
                    else
                    {
                        ((XmlElement)AvailableUserName).InnerText = "0";
                    }
                }
                else
                {
                    ((XmlElement)AvailableUserName).InnerText = "0";
                }
                i++;
            }
            // The save happens before RestartService, so the file on disk already holds the new
            // values when that call runs. If the call returns false, the file stays saved and only
            // the message changes.
            mXmlDoc.Save(ConfigFilePath);
            if (FormMain.RestartService())
            {
                MessageBox.Show("write success!");
            }
            else
            {
                MessageBox.Show("Close service out time.");
            }
        }

        #endregion

        private void OneClickSetBtn_Click(object sender, EventArgs e)
        {
            // These values only set the controls. Nothing is stored until the write button is
            // pressed. Setting the combo text also switches the layout to SafeMode1.
            this.InternetComUpDown.Value = 9;
            this.IfRemoteCheckBox.Checked = true;
            this.SafeModeComboBox.Text = "SafeMode1";
            this.dphDNStextBox.Text = "www.dispatch.example";
            this.PasswordTextBox.Text = "";
        }

        private void ReadIdBtn_Click(object sender, EventArgs e)
        {
            StringBuilder mydoc = new StringBuilder(260);
            // Get the common documents system path
            SHGetSpecialFolderPath(IntPtr.Zero, mydoc, CSIDL_COMMON_DOCUMENTS, false);
            // combine a path string to read the device id file
            string IdPath = mydoc + @"\PELTARO\XNET\DeviceID.txt";
            // File.ReadAllText throws if the ID file is missing.
            string IdIn0x = File.ReadAllText(IdPath);
            int[] Idbyte = new int[10];
            // The text is read as two-digit hex fields three characters apart: offsets 0, 3, 6 and
            // so on. This means the file needs at least 29 characters for the ten fields.
            for (int i = 0; i < 10; i++)
            {
                Idbyte[i] = int.Parse(IdIn0x.Substring(i*3,2), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            string tmp2 = "";
            string tmp3 = "";
            // Adding "0000" in front and keeping the last N characters pads each value with zeros
            // to N digits, and cuts longer values down to their last N digits. For example, the
            // bytes 00 7B 0A 14 AB 0C 04 D2 give "123 010 020 ab0c 1234". Fields 4 and 5 are
            // joined in lowercase hex with no space, and fields 6 and 7 form one four-digit
            // decimal number.
            tmp3 = "0000" + Convert.ToString((Idbyte[0] << 8)+ Idbyte[1]);
            tmp2 += tmp3.Substring(tmp3.Length - 3);
            tmp3 = "0000" + Convert.ToString(Idbyte[2]);
            tmp2 += " " + tmp3.Substring(tmp3.Length - 3);
            tmp3 = "0000" + Convert.ToString(Idbyte[3]);
            tmp2 += " " + tmp3.Substring(tmp3.Length - 3);
            tmp3 = "0000" + Convert.ToString(Idbyte[4],16);
            tmp2 += " " + tmp3.Substring(tmp3.Length - 2);
            tmp3 = "0000" + Convert.ToString(Idbyte[5],16);
            tmp2 += tmp3.Substring(tmp3.Length - 2);
            tmp3 = "0000" + Convert.ToString((Idbyte[6] << 8) + Idbyte[7]);
            tmp2 += " " + tmp3.Substring(tmp3.Length - 4);
            MessageBox.Show(tmp2);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only components is disposed here; the child controls are disposed through
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The spin box range of 9 to 10 and the ticked remote check box set here are the defaults
        /// that the read and write encoding relies on. This method also wires TextChanged, every
        /// button click and the Load event.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_PC_Eth_Cfg));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label11 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.SafeModeComboBox = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.InternetComUpDown = new System.Windows.Forms.NumericUpDown();
            this.IfRemoteCheckBox = new System.Windows.Forms.CheckBox();
            this.readButton = new System.Windows.Forms.Button();
            this.writeButton = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.PasswordTextBox = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.delUserBtn_sf2 = new System.Windows.Forms.Button();
            this.addUserBtn_Sf2 = new System.Windows.Forms.Button();
            this.RecverUserCmdTextBox_sf2 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.RecverUserNameTextBox_sf2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.addUserBtn_Sf3 = new System.Windows.Forms.Button();
            this.delUserBtn_Sf3 = new System.Windows.Forms.Button();
            this.RecverUserCmdTextBox_sf3 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.RecverUserNameTextBox_sf3 = new System.Windows.Forms.TextBox();
            this.UserNameListDataGridView = new System.Windows.Forms.DataGridView();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dphDNStextBox = new System.Windows.Forms.TextBox();
            this.OneClickSetBtn = new System.Windows.Forms.Button();
            this.ReadIdBtn = new System.Windows.Forms.Button();
            this.dispatchIpTextBox = new ObteLio.控件.IPTextBox.IPTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.InternetComUpDown)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserNameListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // SafeModeComboBox
            // 
            this.SafeModeComboBox.FormattingEnabled = true;
            resources.ApplyResources(this.SafeModeComboBox, "SafeModeComboBox");
            this.SafeModeComboBox.Name = "SafeModeComboBox";
            this.SafeModeComboBox.TextChanged += new System.EventHandler(this.SafeModeComboBox_TextChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // InternetComUpDown
            // 
            resources.ApplyResources(this.InternetComUpDown, "InternetComUpDown");
            this.InternetComUpDown.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.InternetComUpDown.Minimum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.InternetComUpDown.Name = "InternetComUpDown";
            this.InternetComUpDown.Value = new decimal(new int[] {
            9,
            0,
            0,
            0});
            // 
            // IfRemoteCheckBox
            // 
            resources.ApplyResources(this.IfRemoteCheckBox, "IfRemoteCheckBox");
            this.IfRemoteCheckBox.Checked = true;
            this.IfRemoteCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IfRemoteCheckBox.Name = "IfRemoteCheckBox";
            this.IfRemoteCheckBox.UseVisualStyleBackColor = true;
            // 
            // readButton
            // 
            resources.ApplyResources(this.readButton, "readButton");
            this.readButton.Name = "readButton";
            this.readButton.UseVisualStyleBackColor = true;
            this.readButton.Click += new System.EventHandler(this.readButton_Click);
            // 
            // writeButton
            // 
            resources.ApplyResources(this.writeButton, "writeButton");
            this.writeButton.Name = "writeButton";
            this.writeButton.UseVisualStyleBackColor = true;
            this.writeButton.Click += new System.EventHandler(this.writeButton_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.PasswordTextBox);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label6.Name = "label6";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // PasswordTextBox
            // 
            resources.ApplyResources(this.PasswordTextBox, "PasswordTextBox");
            this.PasswordTextBox.Name = "PasswordTextBox";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.delUserBtn_sf2);
            this.groupBox3.Controls.Add(this.addUserBtn_Sf2);
            this.groupBox3.Controls.Add(this.RecverUserCmdTextBox_sf2);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.RecverUserNameTextBox_sf2);
            this.groupBox3.Controls.Add(this.label12);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // delUserBtn_sf2
            // 
            resources.ApplyResources(this.delUserBtn_sf2, "delUserBtn_sf2");
            this.delUserBtn_sf2.Name = "delUserBtn_sf2";
            this.delUserBtn_sf2.UseVisualStyleBackColor = true;
            this.delUserBtn_sf2.Click += new System.EventHandler(this.delUserBtn_sf2_Click);
            // 
            // addUserBtn_Sf2
            // 
            resources.ApplyResources(this.addUserBtn_Sf2, "addUserBtn_Sf2");
            this.addUserBtn_Sf2.Name = "addUserBtn_Sf2";
            this.addUserBtn_Sf2.UseVisualStyleBackColor = true;
            this.addUserBtn_Sf2.Click += new System.EventHandler(this.addUserBtn_Sf2_Click);
            // 
            // RecverUserCmdTextBox_sf2
            // 
            resources.ApplyResources(this.RecverUserCmdTextBox_sf2, "RecverUserCmdTextBox_sf2");
            this.RecverUserCmdTextBox_sf2.Name = "RecverUserCmdTextBox_sf2";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // RecverUserNameTextBox_sf2
            // 
            resources.ApplyResources(this.RecverUserNameTextBox_sf2, "RecverUserNameTextBox_sf2");
            this.RecverUserNameTextBox_sf2.Name = "RecverUserNameTextBox_sf2";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.addUserBtn_Sf3);
            this.groupBox4.Controls.Add(this.delUserBtn_Sf3);
            this.groupBox4.Controls.Add(this.RecverUserCmdTextBox_sf3);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.RecverUserNameTextBox_sf3);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // addUserBtn_Sf3
            // 
            resources.ApplyResources(this.addUserBtn_Sf3, "addUserBtn_Sf3");
            this.addUserBtn_Sf3.Name = "addUserBtn_Sf3";
            this.addUserBtn_Sf3.UseVisualStyleBackColor = true;
            this.addUserBtn_Sf3.Click += new System.EventHandler(this.addUserBtn_Sf3_Click);
            // 
            // delUserBtn_Sf3
            // 
            resources.ApplyResources(this.delUserBtn_Sf3, "delUserBtn_Sf3");
            this.delUserBtn_Sf3.Name = "delUserBtn_Sf3";
            this.delUserBtn_Sf3.UseVisualStyleBackColor = true;
            this.delUserBtn_Sf3.Click += new System.EventHandler(this.delUserBtn_Sf3_Click);
            // 
            // RecverUserCmdTextBox_sf3
            // 
            resources.ApplyResources(this.RecverUserCmdTextBox_sf3, "RecverUserCmdTextBox_sf3");
            this.RecverUserCmdTextBox_sf3.Name = "RecverUserCmdTextBox_sf3";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // RecverUserNameTextBox_sf3
            // 
            resources.ApplyResources(this.RecverUserNameTextBox_sf3, "RecverUserNameTextBox_sf3");
            this.RecverUserNameTextBox_sf3.Name = "RecverUserNameTextBox_sf3";
            // 
            // UserNameListDataGridView
            // 
            this.UserNameListDataGridView.AllowUserToAddRows = false;
            this.UserNameListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.UserNameListDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.UserName});
            resources.ApplyResources(this.UserNameListDataGridView, "UserNameListDataGridView");
            this.UserNameListDataGridView.Name = "UserNameListDataGridView";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.UserNameListDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.UserNameListDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.UserNameListDataGridView.RowTemplate.Height = 23;
            // 
            // UserName
            // 
            resources.ApplyResources(this.UserName, "UserName");
            this.UserName.Name = "UserName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // dphDNStextBox
            // 
            resources.ApplyResources(this.dphDNStextBox, "dphDNStextBox");
            this.dphDNStextBox.Name = "dphDNStextBox";
            // 
            // OneClickSetBtn
            // 
            resources.ApplyResources(this.OneClickSetBtn, "OneClickSetBtn");
            this.OneClickSetBtn.Name = "OneClickSetBtn";
            this.OneClickSetBtn.UseVisualStyleBackColor = true;
            this.OneClickSetBtn.Click += new System.EventHandler(this.OneClickSetBtn_Click);
            // 
            // ReadIdBtn
            // 
            resources.ApplyResources(this.ReadIdBtn, "ReadIdBtn");
            this.ReadIdBtn.Name = "ReadIdBtn";
            this.ReadIdBtn.UseVisualStyleBackColor = true;
            this.ReadIdBtn.Click += new System.EventHandler(this.ReadIdBtn_Click);
            // 
            // dispatchIpTextBox
            // 
            resources.ApplyResources(this.dispatchIpTextBox, "dispatchIpTextBox");
            this.dispatchIpTextBox.Name = "dispatchIpTextBox";
            this.dispatchIpTextBox.textBoxType = ObteLio.控件.IPTextBox.IPTextBox.TextBoxType.IP;
            // 
            // Form_PC_Eth_Cfg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ReadIdBtn);
            this.Controls.Add(this.OneClickSetBtn);
            this.Controls.Add(this.dphDNStextBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.UserNameListDataGridView);
            this.Controls.Add(this.writeButton);
            this.Controls.Add(this.readButton);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.SafeModeComboBox);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.InternetComUpDown);
            this.Controls.Add(this.IfRemoteCheckBox);
            this.Controls.Add(this.dispatchIpTextBox);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Name = "Form_PC_Eth_Cfg";
            this.Load += new System.EventHandler(this.Form_PC_Eth_Cfg_Load);
            ((System.ComponentModel.ISupportInitialize)(this.InternetComUpDown)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UserNameListDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// This container is disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox SafeModeComboBox;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown InternetComUpDown;
        private System.Windows.Forms.CheckBox IfRemoteCheckBox;
        private ObteLio.控件.IPTextBox.IPTextBox dispatchIpTextBox;
        private System.Windows.Forms.Button readButton;
        private System.Windows.Forms.Button writeButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox PasswordTextBox;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button delUserBtn_sf2;
        private System.Windows.Forms.Button addUserBtn_Sf2;
        private System.Windows.Forms.TextBox RecverUserCmdTextBox_sf2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox RecverUserNameTextBox_sf2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button addUserBtn_Sf3;
        private System.Windows.Forms.Button delUserBtn_Sf3;
        private System.Windows.Forms.TextBox RecverUserCmdTextBox_sf3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox RecverUserNameTextBox_sf3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DataGridView UserNameListDataGridView;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox dphDNStextBox;
        private System.Windows.Forms.Button OneClickSetBtn;
        private System.Windows.Forms.Button ReadIdBtn;
    }
}
