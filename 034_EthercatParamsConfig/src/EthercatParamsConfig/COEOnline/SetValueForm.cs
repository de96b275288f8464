/*
 * Dialog that edits one dictionary entry's value in place. Numeric entries are shown as decimal,
 * hex and raw bytes; string entries go only to a read-only text box. Typing in the decimal or hex
 * box, or pressing true/false, runs the text through the entry's own encoder and rewrites every
 * view. On closing with OK, the decimal text, or for strings the string text, is written back into
 * the EntryInfo_Val object the caller passed in.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace EthercatParamsConfig.COEOnline
{
    public partial class SetValueForm : Form
    {
        private EntryInfo_Val m_entryVal;
        private FastDictionaryInfo m_dict;

        public SetValueForm(EntryInfo_Val entryVal, FastDictionaryInfo dict)
        {
            InitializeComponent();
            this.m_entryVal = entryVal;
            this.m_dict = dict;
            DataToUI();
        }

        #region event
        /// <summary>
        /// UI to data
        /// </summary>
        private void SetValue_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
                UIToData();
        }

        /// <summary>
        /// 输入当前对象的十进制数，并更新UI
        /// </summary>
        private void txtDec_KeyPress(object sender, KeyPressEventArgs e)
        {
            // When the entry's value is empty the filter is skipped and any key is accepted;
            // otherwise only digits, backspace (8) and '-' pass.
            if (m_entryVal.Value == "") return;
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 8 || e.KeyChar == '-')
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtDec_KeyUp(object sender, KeyEventArgs e)
        {
            // An empty box or a lone '-' is not converted, so a negative number can be started.
            if ((txtDec.Text != "") && (txtDec.Text != "-"))
            {
                RefreshUI(txtDec.Text);
            }
        }

        /// <summary>
        ///更新hex
        /// </summary>
        private void txtHex_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (m_entryVal.Value == "") return;
            // Only lowercase a–f are accepted, so uppercase hex digits are rejected.
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || ((e.KeyChar >= 'a') && (e.KeyChar <= 'f')) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void txtHex_KeyUp(object sender, KeyEventArgs e)
        {
            if (txtHex.Text != "")
            {
                RefreshUI(txtHex.Text);
            }
        }

        private void btnBooltrue_Click(object sender, EventArgs e)
        {
            // The true/false buttons do nothing unless the entry's data type is boolean.
            if (!m_entryVal.DataInfo(m_dict).IsBoolean)
                return;
            RefreshUI("1");
        }

        private void btnBoolfalse_Click(object sender, EventArgs e)
        {
            if (!m_entryVal.DataInfo(m_dict).IsBoolean)
                return;
            RefreshUI("0");
        }

        #endregion
        #region init UI and data
        private void DataToUI()
        {
            // For strings the numeric boxes stay empty; a numeric entry with an empty value leaves
            // all views empty.
            if (m_entryVal.DataInfo(m_dict).IsString)
            {
                this.txtString.Text = this.m_entryVal.Value;
                return;
            }
            if (m_entryVal.Value != "")
            {
                RefreshUI(m_entryVal.Value);
            }
        }

        private void UIToData()
        {
            // For numbers the decimal box is the source, since RefreshUI keeps it in step with
            // hex; an empty box leaves Value unchanged.
            if (!m_entryVal.DataInfo(m_dict).IsString)
            {
                if (txtDec.Text != "")
                {
                    m_entryVal.Value = txtDec.Text;
                }
                return;
            }
            if (this.txtString.Text != "")
            {
                m_entryVal.Value = this.txtString.Text;
            }
        }

        private void RefreshUI(string value)
        {
            // Bytes are shown in buffer order, and the hex view reverses them. For example, {0x01,
            // 0x02} gives "01 02" and "0x0201".
            byte[] buf = m_entryVal.ValToByteArray(value);
            txtBinary.Text = BitConverter.ToString(buf,0).Replace("-"," ");
            string[] sArray = txtBinary.Text.Split(' ');
            Array.Reverse(sArray);
            txtDec.Text = m_entryVal.ByteArrayToVal(buf);
            txtHex.Text = "0x" + string.Concat( sArray);
            txtDec.SelectionStart = txtDec.TextLength;
            txtHex.SelectionStart = txtHex.TextLength;
            txtBinary.SelectionStart = txtBinary.TextLength;
            //bitcount
            txtBitCount.Text = m_entryVal.Entry.Size.ByteSize.ToString();
        }

        #endregion

    }
}
