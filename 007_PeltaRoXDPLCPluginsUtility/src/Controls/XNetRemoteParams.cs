/*
 * Edits the remote-access settings block. ReadFromPLC loads an XNet_SLP_Config through
 * PluginEnv.PLCComm and ValsToControls shows it. ControlsToVals builds a config from the controls,
 * which WriteToPLC then sends. The save-mode combo switches between a device-password view and a
 * user-name, user-password and user-list view that share screen positions.
 */
using System;
using System.Windows.Forms;
using PeltaRo.XDPLC.Plugins.Utility.ConfigData;

namespace PeltaRo.XDPLC.Plugins.Utility.Controls
{
    public partial class XNetRemoteParams : UserControl
    {
        public XNetRemoteParams()
        {
            InitializeComponent();
            
            // Moves the user-password fields into the user-name slot and the user-name fields into
            // the device-password slot. Only one group is visible at a time.
            Set_txtUserName_txtUserPsw_Pos();
        }

        public void WriteToPLC(XNetSocketClient.IXNetConfigReadWrite2 rw)
        {
            XNet_SLP_Config slp;
            ControlsToVals(out slp);

            slp.WriteToPLC(PluginEnv.PLCComm);
        }

        public void ReadFromPLC(XNetSocketClient.IXNetConfigReadWrite2 rw)
        {
            XNet_SLP_Config slp = new XNet_SLP_Config();
            slp.ReadFromPLC(PluginEnv.PLCComm);

            ValsToControls(slp);
        }

        public void ControlsToVals(out XNet_SLP_Config slp)
        {
            slp = new XNet_SLP_Config();
            slp.EnableRemote = chkEnableRemote.Checked;
            // Combo index 0 maps to -1 and index 1 maps to 0. ValsToControls adds 1 back.
            slp.RemoteCommNum = combRemoteCommNum.SelectedIndex - 1;
            // Indexes 0..2 become SaveMode 1..3.
            slp.SaveMode = combSavemode.SelectedIndex + 1;

            slp.DevPsw = txtDevPsw.Text;

            slp.UserName = txtUserName.Text;
            slp.UserPsw = txtUserPsw.Text;

            // Empty or blank cells are skipped, and the names that are kept are trimmed.
            for (int i = 0; i < dgEnableUsers.Rows.Count; i++)
            {
                if (dgEnableUsers[0, i].Value == null)
                    continue;

                string val = dgEnableUsers[0, i].Value.ToString().Trim();

                if (val.Length == 0)
                    continue;
                
                slp.EnableUsers.Add(val);
            }

            slp.ServerIP = txtServerIP.Text;
            slp.ServerDomainName = txtServerName.Text;
        }
        
        public void ValsToControls(XNet_SLP_Config slp)
        {
            chkEnableRemote.Checked = slp.EnableRemote;
            combRemoteCommNum.SelectedIndex = slp.RemoteCommNum + 1;
            // A SaveMode outside 1..3, such as 0, shows index 0.
            combSavemode.SelectedIndex = (slp.SaveMode < 1 || slp.SaveMode > 3) ? 0 : slp.SaveMode - 1;

            txtDevPsw.Text = slp.DevPsw;

            txtUserName.Text = slp.UserName;
            txtUserPsw.Text = slp.UserPsw;

            // Setting the row count to zero first drops the old values, so the grid starts with 8
            // empty rows.
            dgEnableUsers.RowCount = 0;
            dgEnableUsers.RowCount = XNet_SLP_Config.MAX_ENABLE_USERS;

            for (int i = 0; i < slp.EnableUsers.Count; i++)
            {
                dgEnableUsers[0, i].Value = slp.EnableUsers[i];
            }

            txtServerIP.Text = slp.ServerIP;
            txtServerName.Text = slp.ServerDomainName;
        }

        private void Set_txtUserName_txtUserPsw_Pos()
        {
            lblUserPsw.Location = lblUserName.Location;
            txtUserPsw.Location = txtUserName.Location;

            lblUserName.Location = lblDevPsw.Location;
            txtUserName.Location = txtDevPsw.Location;
        }

        private void combSavemode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows only the device password. Any other index shows the user fields and
            // the user grid.
            bool bEq0 = combSavemode.SelectedIndex == 0;

            groupBox2.Visible = !bEq0;

            lblDevPsw.Visible = bEq0;
            txtDevPsw.Visible = bEq0;
            lblUserName.Visible = !bEq0;
            txtUserName.Visible = !bEq0;
            lblUserPsw.Visible = !bEq0;
            txtUserPsw.Visible = !bEq0;
        }

        private void dgEnableUsers_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgEnableUsers[e.ColumnIndex, e.RowIndex].Value == null)
                return;

            string val = dgEnableUsers[e.ColumnIndex, e.RowIndex].Value.ToString().Trim();
            // Names are limited to 32 characters. For example, a 40-character entry keeps its
            // first 32 characters.
            if (val.Length > 32)
            {
                val = val.Substring(0, 32);
            }
            
            dgEnableUsers[e.ColumnIndex, e.RowIndex].Value = val;
        }
    }
}
