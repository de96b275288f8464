/*
 * An editor panel for one free-protocol config entry. The constructor fills the combo boxes from
 * the XNetConfigParams key lists. DataToUI copies an XNetworkConfig_Free into the controls and
 * UIToData copies them back, both through IUIDataConv with an untyped object. NameChanged lets a
 * host rewrite the port name chosen in combCom.
 */
using System;
using System.Windows.Forms;

namespace XNetSocketClient
{
    /// <summary>
    /// Two-way copy between a panel's controls and a config object that is passed as object.
    /// </summary>
    interface IUIDataConv
    {
        void UIToData(object obj);
        void DataToUI(object obj);
    }

    partial class UIConfig_Network_Free : UserControl, IUIDataConv
    {
        /// <summary>
        /// Receives the port text just set and returns the text to show instead.
        /// </summary>
        public event Func<string, string> NameChanged;

        public UIConfig_Network_Free()
        {
            InitializeComponent();

            #region UI list init

            UIHelper.InitCombox(combCom, XNetConfigParams.SupportComNum.Keys);
            UIHelper.InitCombox(combBaudrate, XNetConfigParams.SupportBaudRates.Keys);
            UIHelper.InitCombox(combCheckbits, XNetConfigParams.SupportCheckBits.Keys);
            UIHelper.InitCombox(combDatabits, XNetConfigParams.SupportDataBits.Keys);
            UIHelper.InitCombox(combStopbits, XNetConfigParams.SupportStopBits.Keys);

            #endregion
        }

        public void UIToData(object obj)
        {
            XNetworkConfig_Free dataFree = obj as XNetworkConfig_Free;

            dataFree.ComNum = combCom.Text;
            dataFree.BaudRate = combBaudrate.Text;

            dataFree.DataBits = combDatabits.Text;
            dataFree.CheckBits = combCheckbits.Text;
            dataFree.StopBits = combStopbits.Text;
            // The parsed timeouts are narrowed by cast to byte and UInt16 with no range check.
            dataFree.FrameTimeout = (byte)XNetUtility.Parse(txtFrameTimeout.Text);
            dataFree.ResponseTimeout = (UInt16)XNetUtility.Parse(txtResponseTimeout.Text);

            dataFree.StartChar = txtStartChar.Text;
            dataFree.StopChar = txtStopChar.Text;
            dataFree.StartCharEnable = chkStartChar.Checked;
            dataFree.StopCharEnable = chkStopChar.Checked;

            // The index is stored as is, so no selection (-1) becomes 255 in the default unchecked
            // context.
            dataFree.BufferBit = (byte)combBufferBit.SelectedIndex;
        }

        public void DataToUI(object obj)
        {
            // combCom is refilled first so its items match the current key list before its Text is
            // set.
            UIHelper.InitCombox(combCom, XNetConfigParams.SupportComNum.Keys);

            XNetworkConfig_Free dataFree = obj as XNetworkConfig_Free;

            // Setting Text here raises TextChanged, so NameChanged also runs while data is loaded.
            combCom.Text = dataFree.ComNum;
            combBaudrate.Text = dataFree.BaudRate;
            combDatabits.Text = dataFree.DataBits;
            combCheckbits.Text = dataFree.CheckBits;
            combStopbits.Text = dataFree.StopBits;
            txtFrameTimeout.Text = dataFree.FrameTimeout.ToString();
            txtResponseTimeout.Text = dataFree.ResponseTimeout.ToString();

            txtStartChar.Text = dataFree.StartChar;
            txtStopChar.Text = dataFree.StopChar;
            chkStartChar.Checked = dataFree.StartCharEnable;
            chkStopChar.Checked = dataFree.StopCharEnable;
            // Called directly because CheckedChanged does not fire when the value is unchanged,
            // which would leave the text boxes' enabled state stale.
            StartChar_EndChar_CheckedChanged(null, null);

            // combBufferBit has two items, so only 0 and 1 are valid here.
            combBufferBit.SelectedIndex = dataFree.BufferBit;
        }

        private void StartChar_EndChar_CheckedChanged(object sender, EventArgs e)
        {
            txtStartChar.Enabled = chkStartChar.Checked;
            txtStopChar.Enabled = chkStopChar.Checked;
        }

        void combCom_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void combCom_TextChanged(object sender, EventArgs e)
        {
            if (NameChanged != null && combCom.Text != "")
            {
                // The handler is detached while the returned text is written back, so that
                // assignment does not re-enter this method.
                combCom.TextChanged -= combCom_TextChanged;
                combCom.Text = NameChanged(combCom.Text);
                combCom.TextChanged += combCom_TextChanged;
            }
        }
    }
}
