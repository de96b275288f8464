using System;
using System.Windows.Forms;

namespace EthercatParamsConfig.General
{
    /// <summary>
    /// Dialog editing the six operation timeouts of the master (ms); OK writes them back into the given object.
    /// </summary>
    public class SettingForm : Form
    {
        private readonly GeneralTimeOut m_timeout;
        private readonly NumericUpDown[] m_inputs = new NumericUpDown[6];
        private static readonly string[] Names = { "DownloadTimeout", "UploadTimeout", "ActiveTimeout", "COETimeout", "ScanTimeout", "ESCTimeout" };

        public SettingForm(GeneralTimeOut timeout)
        {
            m_timeout = timeout;
            Text = Lang.Tr("超时设置");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 220);
            int[] vals = { timeout.DownloadTimeout, timeout.UploadTimeout, timeout.ActiveTimeout, timeout.COETimeout, timeout.ScanTimeout, timeout.ESCTimeout };
            for (int i = 0; i < 6; i++)
            {
                Controls.Add(new Label { Text = Names[i], Left = 10, Top = 12 + i * 28, Width = 130 });
                m_inputs[i] = new NumericUpDown { Name = Names[i], Left = 150, Top = 10 + i * 28, Width = 130, Maximum = 65535, Value = Math.Max(0, Math.Min(65535, vals[i])) };
                Controls.Add(m_inputs[i]);
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Left = 120, Top = 185, Width = 75 };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Left = 205, Top = 185, Width = 75 };
            ok.Click += (s, e) => Apply();
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void Apply()
        {
            m_timeout.DownloadTimeout = (int)m_inputs[0].Value;
            m_timeout.UploadTimeout = (int)m_inputs[1].Value;
            m_timeout.ActiveTimeout = (int)m_inputs[2].Value;
            m_timeout.COETimeout = (int)m_inputs[3].Value;
            m_timeout.ScanTimeout = (int)m_inputs[4].Value;
            m_timeout.ESCTimeout = (int)m_inputs[5].Value;
        }
    }
}
