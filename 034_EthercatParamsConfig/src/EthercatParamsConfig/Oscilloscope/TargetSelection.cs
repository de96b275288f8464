/*
 * A modal dialog that edits one oscilloscope channel in place: its X and Y register addresses and
 * data types, colour, visibility and display axis. Element 0 of the channel's Target list is the X
 * register and the last element is the Y register. The constructor fills the combo boxes, stores
 * the channel and copies its values into the controls. After that, each control's change handler
 * writes straight back into the channel, and OK closes the dialog only when the channel passes
 * IsAgainstRules.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

 namespace EthercatParamsConfig.Oscilloscope
 {
    public partial class TargetSelection : Form
    {
        /// <summary>
        /// Edits land here as soon as a control changes, not when OK is pressed.
        /// </summary>
        readonly OscChannelConfig m_Target;
        /// <summary>
        /// true locks every register address and data type control; colour, visibility and axis
        /// stay editable.
        /// </summary>
        readonly bool _isEditReg;

        public TargetSelection(OscChannelConfig target,bool isEditReg)
        {
            InitializeComponent();
            InitControl();
            // Must be set before RefreshUI, because setting the radio buttons there raises
            // handlers that write into m_Target.
            m_Target = target;
            _isEditReg = isEditReg;
            RefreshUI(m_Target);
        }

        private void InitControl()
        {
            var dirsEnum = Enum.GetNames(typeof (DisplayAxis));
            // Each axis item carries its enum value, so GetUIControl(combAxes) casts straight to
            // DisplayAxis.
            var dirs = new List<string>(dirsEnum).ConvertAll(en=>new UIItem(en,Enum.Parse(typeof(DisplayAxis),en)));
            UIUtils.InitComboBox(combAxes,dirs);

            var names = Enum.GetNames(typeof(RegDataType));
            var objs = new List<string>(names).ConvertAll(en => new UIItem(en, Enum.Parse(typeof(RegDataType), en)));
            UIUtils.InitComboBox(comboBox1, objs);
            UIUtils.InitComboBox(comboBox2, objs);

            var names2 = Enum.GetNames(typeof(CheckRules.InternalRegTypeEnum));
            // Address type items carry the name itself, which is why their values are cast to
            // string elsewhere.
            objs = new List<string>(names2).ConvertAll(en=>new UIItem(en, en));
            UIUtils.InitComboBox(cbxAddtype1, objs);
            UIUtils.InitComboBox(cbxAddtype2, objs);
        }

        private void BtnColor_Click(object sender, EventArgs e)
        {
            var colDlg = new ColorDialog();
            if (!colDlg.ShowDialog().Equals(DialogResult.OK))
            {
                return;
            }
            // Stored as HTML text; RefreshUI repaints the colour button from it.
            m_Target.BackColor = ColorTranslator.ToHtml(colDlg.Color);
            RefreshUI(m_Target);

        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string msg;
            // A broken rule shows its message and keeps the dialog open; otherwise setting
            // DialogResult closes it with OK.
            if (m_Target.IsAgainstRules(out msg))
            {
                UIUtils.ShowWarnMsg(msg);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void combAxes_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_Target.AxisName = (DisplayAxis) UIUtils.GetUIControl(combAxes);
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectTypeBit runs first so the data type read next reflects any index it forced.
            SelectTypeBit(comboBox1, (string)UIUtils.GetUIControl(cbxAddtype1));
            m_Target.Target[0].DataType = (RegDataType) UIUtils.GetUIControl(comboBox1);
            // When the address type is M or SM, Count is always 1. Otherwise it depends on the
            // data type's enum value: up to 2 gives 1, 3 or 4 gives 2, and above 4 gives 4. For
            // example, value 3 gives 2.
            m_Target.Target[0].Count = (Byte)((string)UIUtils.GetUIControl(cbxAddtype1) != "M" && (string)UIUtils.GetUIControl(cbxAddtype1) != "SM"
                                       ? (((int)UIUtils.GetUIControl(comboBox1)) <= 4 ? (((int)UIUtils.GetUIControl(comboBox1) > 2) ? 2 : 1) : 4) : 1);//当是U或I且不限制类型的时候，数量不确定


        }

        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectTypeBit(comboBox2, (string)UIUtils.GetUIControl(cbxAddtype2));
            // Same rules as comboBox1, applied to the last Target element.
            m_Target.Target[m_Target.Target.Count-1].DataType = (RegDataType) UIUtils.GetUIControl(comboBox2);
            m_Target.Target[m_Target.Target.Count - 1].Count = (Byte)((string)UIUtils.GetUIControl(cbxAddtype2) != "M" && (string)UIUtils.GetUIControl(cbxAddtype2) != "SM"
                                       ? (((int)UIUtils.GetUIControl(comboBox2)) <= 4 ? (((int)UIUtils.GetUIControl(comboBox2) > 2) ? 2 : 1) : 4) : 1);//当是U或I且不限制类型的时候，数量不确定
        }

        /// <summary>
        /// Address types with an enum value below 128 force the data type box to its first entry.
        /// Other address types move it from the first entry to index 3 and leave any other choice
        /// alone. Changing SelectedIndex re-enters the data type handler, which calls this again;
        /// that second pass changes nothing, so the recursion stops there.
        /// </summary>
        void SelectTypeBit(ComboBox c, String type)
        {
            var intType = (CheckRules.InternalRegTypeEnum)Enum.Parse(typeof(CheckRules.InternalRegTypeEnum), type);
            if ((byte)intType < 128)
            {
                c.SelectedIndex = 0;
            }
            else if(c.SelectedIndex==0)
            {
                c.SelectedIndex = 3;
            }
        }

        private void cbxAddtype1_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectTypeBit(comboBox1, (string)UIUtils.GetUIControl(cbxAddtype1));
            // Unlike the Validated handlers, this uses the raw text unchecked, so leading zeros
            // stay: "M" and "0012" give "M0012".
            m_Target.Target[0].Addr = (string)UIUtils.GetUIControl(cbxAddtype1) + txtXVar.Text;
        }

        private void cbxAddtype2_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectTypeBit(comboBox2, (string)UIUtils.GetUIControl(cbxAddtype2));
            m_Target.Target[m_Target.Target.Count-1].Addr = (string)UIUtils.GetUIControl(cbxAddtype2) + txtYVar.Text;
        }

        private void rBtnTrue_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler; reading rBtnTrue gives the right value
            // whichever one fired.
            m_Target.IsShow = rBtnTrue.Checked;
        }

        private void txtYVar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar=='\r')
            {
                btnOK.Focus();
            }
            // Only digits and backspace (8) pass, and digits only while the text is shorter than 8
            // characters. Enter is swallowed after moving focus to OK, which raises Validated.
            e.Handled = ((!char.IsNumber(e.KeyChar)) || (txtYVar.Text.Length == 8)) && (e.KeyChar != 8);
        }

        private void txtXVar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                btnOK.Focus();
            }
            e.Handled = ((!char.IsNumber(e.KeyChar)) || (txtXVar.Text.Length == 8)) && (e.KeyChar != 8); 
        }

        private void txtXVar_Validated(object sender, EventArgs e)
        {
            // Without a register validator installed, no address is checked or written here.
            if (EthercatComm.CheckRegValid == null)
            {
                return;
            }
            if (txtXVar.Text==string.Empty)
            {//当时中断时OFFset为空，控件验证函数认为其为空，所以不执行
                return;
            }
            int offsetX;
            // Parsing drops leading zeros, so "M" with "0012" becomes "M12"; if the validator
            // rejects it, Target[0].Addr stays unchanged and only a warning appears.
            if (!int.TryParse(txtXVar.Text.ToUpper(), out offsetX))
            {
                UIUtils.ShowWarnMsg("寄存器地址错误，请重新配置");
                return;
            }
            var address = (string)UIUtils.GetUIControl(cbxAddtype1)+offsetX;
            if (EthercatComm.CheckRegValid(address))
            {
                m_Target.Target[0].Addr = address;
            }
            else
            {
                UIUtils.ShowWarnMsg("寄存器地址错误，请重新配置");
            }
        }

        private void txtYVar_Validated(object sender, EventArgs e)
        {
            if (EthercatComm.CheckRegValid == null)
            {
                return;
            }
            if (txtYVar.Text == string.Empty)
            {//当时中断时OFFset为空，控件验证函数认为其为空，所以不执行
                return;
            }

            int offsetY;
            if (!int.TryParse(txtYVar.Text.ToUpper(), out offsetY))
            {
                UIUtils.ShowWarnMsg("寄存器地址错误，请重新配置");
                return;
            }
            // Built the same way as X, but from cbxAddtype2, and written to the last Target
            // element only when valid.
            var address = (string)UIUtils.GetUIControl(cbxAddtype2) + offsetY;
            if (EthercatComm.CheckRegValid(address))
            {
                m_Target.Target[m_Target.Target.Count-1].Addr = address;
            }
            else
            {
                UIUtils.ShowWarnMsg("寄存器地址错误，请重新配置");
            }
        }

        void RefreshUI(OscChannelConfig tar)
        {
            // A unique-variable channel shows "Time" as X and locks all X controls; the Y controls
            // are locked only by _isEditReg.
            txtXVar.Text = tar.IsUniqueVar?"Time":m_Target.Target[0].AddrOff;
            txtXVar.Enabled = !tar.IsUniqueVar && !_isEditReg;
            comboBox1.Enabled = !tar.IsUniqueVar && !_isEditReg;
            comboBox2.Enabled =  !_isEditReg;
            cbxAddtype1.Enabled = !tar.IsUniqueVar && !_isEditReg;
            cbxAddtype2.Enabled = !_isEditReg;
            txtYVar.Enabled = !_isEditReg;
            txtYVar.Text = tar.Target[m_Target.Target.Count - 1].AddrOff;
            BtnColor.BackColor = ColorTranslator.FromHtml(tar.BackColor);
            rBtnTrue.Checked = tar.IsShow;
            rBtnFalse.Checked = !tar.IsShow;
            UIUtils.SetUIControl(combAxes, tar.AxisName);
            if (!tar.IsUniqueVar)
            {
                UIUtils.SetUIControl(cbxAddtype1, tar.Target[0].AddrType);
            }
            // Address types are set before data types, so the stored DataType comes after any
            // index SelectTypeBit forced from the address type handlers.
            UIUtils.SetUIControl(cbxAddtype2, tar.Target[m_Target.Target.Count - 1].AddrType);
            if (!tar.IsUniqueVar)
            {
                UIUtils.SetUIControl(comboBox1, tar.Target[0].DataType);
            }
            UIUtils.SetUIControl(comboBox2,tar.Target[m_Target.Target.Count - 1].DataType);
        }

    }
 }
