/*
 * Reads and writes the network settings of an Ethernet-attached device through a tabbed form, over
 * ModBus or over SendCMD_RecvReply depending on ModBusCfg.UseModBus. The Load handler and
 * readButton_Click fetch up to three byte blocks for the selected port, with selectors 1 and 4,
 * plus 10 for WBOX devices only. They unpack fixed offsets into the address, MAC, remote-access,
 * user-list and Wi-Fi controls. writeButton_Click packs the same controls into zeroed 600-byte
 * buffers and sends them in the same order, stopping at the first failure. The other handlers keep
 * form width, button positions and group visibility in step with the current tab and safe mode.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using ObteLio.控件.IPTextBox;
using static ObteLio.global_Object;

namespace ObteLio
{
    public partial class ETH_Cfg_Form : Form
    {
        public ETH_Cfg_Form()
        {
            InitializeComponent();
            // The designer gives this spinner a range of 0 to 10 with a default of 9. Raising
            // Minimum to 1 keeps the stored byte, which is Value − 1, from going below zero. Reads
            // also depend on the top of that range.
            InternetComUpDown.Minimum = 1;
        }

        /// <summary>
        /// Runs once when the form opens. It fixes the port for the device type, fills the
        /// safe-mode list and loads every block from the device. Any failed read closes the form,
        /// so the user never sees a half-filled form. Each reply starts with a status byte, so a
        /// field sits one byte later here than in writeButton_Click's buffers. For example, the IP
        /// is written at offset 1 and read at offset 2.
        /// </summary>
        private void ETH_Cfg_Form_Load(object sender, EventArgs e)
        {
            byte[] readback_datas = new byte[600];
            byte chanel;
            byte[] ipbuff = new byte[4];
            byte[] macbuff = new byte[6];

            // Setting Minimum and Maximum to the same number leaves that number as the only value.
            // EthPLC and TouchDev are pinned to port 9 and WBOX to port 3. The Wi-Fi panel is
            // shown only for WBOX. Any other device type closes the form before anything is read.
            switch (global_Object.EthDevType)
            {
                case E_EthDevType.EthPLC:
                case E_EthDevType.TouchDev:
                    EthComUpDown.Value = 8;
                    EthComUpDown.Maximum = 9;
                    EthComUpDown.Minimum = 9;
                    panelWBox.Visible = false;
                    break;
                case E_EthDevType.WBOX:
                    EthComUpDown.Value = 3;
                    EthComUpDown.Maximum = 3;
                    EthComUpDown.Minimum = 3;
                    panelWBox.Visible = true;
                    break;
                default:
                    MessageBox.Show("This device type don't support EthCongif.");
                    this.Close();
                    return;
            }

            // These four strings must match the literals that writeButton_Click,
            // SafeModeComboBox_TextChanged and RemoteTabPage_Enter switch on. A renamed item would
            // silently fall through those switches.
            SafeModeComboBox.Items.Add("SafeMode1");
            SafeModeComboBox.Items.Add("SafeMode2");
            SafeModeComboBox.Items.Add("SafeMode3");
            SafeModeComboBox.Items.Add("未配置");
            SafeModeComboBox.Text = "SafeMode1";
            // Turns the one-based port into the zero-based channel the transport expects. For
            // example, port 9 gives channel 8 and WBOX's port 3 gives channel 2.
            chanel = (byte)(EthComUpDown.Value - 1);
            // On the ModBus path a null reply means the read failed. On the other path the reply
            // is checked by its first byte, the status byte.
            if (ObteLio.ModBusCfg.UseModBus)
            {
                readback_datas = ObteLio.ModBusCfg.ModBusReadCfg(1, chanel);
                if (readback_datas == null)
                {
                    this.Close();
                    return;
                }
            }
            else
            {
                readback_datas = SendCMD_RecvReply.instance.ReadConfig(1, chanel);
            }

            // A nonzero status byte closes the form without a message. This check covers both
            // transports for this first block.
            if (readback_datas[0] != 0)
            {
                this.Close();
                return;
            }
            else
            {
                // Byte 2 is the IP's first octet: writeButton_Click leaves the IP all zero for
                // DHCP and refuses a static IP that starts with 0.
                switch (readback_datas[2] == 0 ? 0 : 1)
                {
                    // Both cases copy the same bytes and differ only in which radio button is
                    // checked. The mask comes from reply offsets 105 to 108 and the gateway from
                    // 109 to 112.
                    case 0:
                        dhcpRadioButtom.Checked = true;
                        Array.Copy(readback_datas, 2, ipbuff, 0, 4);
                        ipTextBox.InPutByteIPorMask(ipbuff);
                        Array.Copy(readback_datas, 105, ipbuff, 0, 4);
                        maskTextBox.InPutByteIPorMask(ipbuff);
                        Array.Copy(readback_datas, 109, ipbuff, 0, 4);
                        gateTextBox.InPutByteIPorMask(ipbuff);
                        break;
                    case 1:
                        staticRadioButton.Checked = true;
                        Array.Copy(readback_datas, 2, ipbuff, 0, 4);
                        ipTextBox.InPutByteIPorMask(ipbuff);
                        Array.Copy(readback_datas, 105, ipbuff, 0, 4);
                        maskTextBox.InPutByteIPorMask(ipbuff);
                        Array.Copy(readback_datas, 109, ipbuff, 0, 4);
                        gateTextBox.InPutByteIPorMask(ipbuff);
                        break;
                }
                // The MAC is six bytes at reply offsets 40 to 45, one past write offset 39.
                Array.Copy(readback_datas, 40, macbuff, 0, 6);
                macTextBox.InPutByteMacAddress(macbuff);
            }

            //////////////////////////远程//////////////////////////////////////////
            Array.Clear(readback_datas, 0, readback_datas.Length);
            //  Read remote part and show this
            if (ObteLio.ModBusCfg.UseModBus)
            {
                // For this block and the Wi-Fi block, the ModBus path treats only a null reply as
                // a failure. The status byte is checked only on the SendCMD_RecvReply path.
                readback_datas = ObteLio.ModBusCfg.ModBusReadCfg(4, chanel);
                if (readback_datas == null)
                {
                    this.Close();
                    return;
                }
            }
            else
            {
                readback_datas = SendCMD_RecvReply.instance.ReadConfig(4, chanel);
                if (readback_datas[0] != 0)
                {
                    this.Close();
                    return;
                }
            }

            // InternetComUpDown allows 1 to 10, so a stored port above 9 makes the Value setter
            // throw. The catch lets the rest of the reply keep loading.
            try
            {
                // Bit 7 of reply byte 1 is the remote flag and the low seven bits are the
                // zero-based port. For example, 0x88 checks the box and sets the spinner to (0x88
                // − 0x80) + 1 = 9, the reverse of what writeButton_Click stores.
                if ((readback_datas[1] & 0x80) == 0x80)
                {
                    IfRemoteCheckBox.Checked = true;
                    InternetComUpDown.Value = (readback_datas[1] - 0x80) + 1;
                }
                else
                {
                    IfRemoteCheckBox.Checked = false;
                    InternetComUpDown.Value = readback_datas[1] + 1;
                }
            }
            catch (Exception ww)
            {
                if (ww != null)
                    MessageBox.Show("InternetCom err,please reset it");
            }


            // Reply byte 2 is the safe mode, 0 to 3. Any other value leaves the combo box and
            // groups as they were. Load runs while the General tab is selected, so the TextChanged
            // handler skips its resize here. RemoteTabPage_Enter applies the width later.
            switch (readback_datas[2])
            {
                case 0:
                    SafeModeComboBox.Text = "未配置";
                    groupBox2.Visible = true;
                    groupBox3.Visible = false;
                    groupBox4.Visible = false;

                    dphDNStextBox.Text = "";
                    PasswordTextBox.Text = "";
                    byte[] buffA = new byte[4];
                    Array.Clear(buffA, 0, buffA.Length);
                    dispatchIpTextBox.InPutByteIPorMask(buffA);
                    break;
                case 1:
                    SafeModeComboBox.Text = "SafeMode1";
                    groupBox2.Visible = true;
                    groupBox3.Visible = false;
                    groupBox4.Visible = false;
                    PasswordTextBox.Clear();
                    // SafeMode1's password is 8 bytes at reply offsets 43 to 50. Trailing NULs are
                    // trimmed, so "ab12" followed by four zero bytes shows as "ab12".
                    PasswordTextBox.Text = Encoding.Default.GetString(readback_datas, 43, 8).TrimEnd(new char[] { '\0' });
                    break;
                case 2:
                    SafeModeComboBox.Text = "SafeMode2";
                    groupBox2.Visible = false;
                    groupBox3.Visible = true;
                    groupBox4.Visible = false;
                    UserNameTextBox_sf2.Clear();
                    CommandTextBox_sf2.Clear();
                    // Modes 2 and 3 share one layout: a 32-byte user name at offsets 3 to 34 and
                    // an 8-byte command at 35 to 42. Only the group that displays them differs.
                    UserNameTextBox_sf2.Text = Encoding.Default.GetString(readback_datas, 3, 32).TrimEnd(new char[] { '\0' });
                    CommandTextBox_sf2.Text = Encoding.Default.GetString(readback_datas, 35, 8).TrimEnd(new char[] { '\0' });
                    break;
                case 3:
                    SafeModeComboBox.Text = "SafeMode3";
                    groupBox2.Visible = false;
                    groupBox3.Visible = false;
                    groupBox4.Visible = true;
                    UserNameTextBox_sf3.Clear();
                    CommandTextBox_sf3.Clear();
                    UserNameTextBox_sf3.Text = Encoding.Default.GetString(readback_datas, 3, 32).TrimEnd(new char[] { '\0' });
                    CommandTextBox_sf3.Text = Encoding.Default.GetString(readback_datas, 35, 8).TrimEnd(new char[] { '\0' });
                    break;
            }

            // The user list is eight 32-byte slots from offset 51, so slot i starts at 51 + 32·i
            // and slot 7 ends at 306. Empty slots are skipped, so the names after a gap move up a
            // row. Each Rows.Add raises RowsAdded, which renumbers the row headers.
            dataGridView.Rows.Clear();
            int starnum = 51;   //第51字节开始
            string userName;
            for (int i = 0; i < 8; i++)
            {
                userName = Encoding.UTF8.GetString(readback_datas, starnum + 32 * i, 32).TrimEnd(new char[] { '\0' });
                if (userName != "")
                {
                    int row = dataGridView.Rows.Add();
                    dataGridView.Rows[row].Cells[0].Value = userName;
                }
            }

            // The dispatch IP is at reply offsets 307 to 310, and the DNS name is a 40-byte field
            // from 311.
            Array.Copy(readback_datas, 307, ipbuff, 0, 4);
            dispatchIpTextBox.InPutByteIPorMask(ipbuff);
            dphDNStextBox.Text = Encoding.Default.GetString(readback_datas, 311, 40).TrimEnd(new char[] { '\0' });
//////////////////////////////wifi//////////////////////
            if (global_Object.EthDevType != E_EthDevType.WBOX)
            {
                MessageBox.Show("Read success! \n");
                return;
            }
            Array.Clear(readback_datas, 0, readback_datas.Length);
            if (ObteLio.ModBusCfg.UseModBus)
            {
                readback_datas = ObteLio.ModBusCfg.ModBusReadCfg(10, chanel);
                if (readback_datas == null)
                {
                    MessageBox.Show("Read failed.");
                    this.Close();
                    return;
                }
            }
            else
            {
                readback_datas = SendCMD_RecvReply.instance.ReadConfig(10, chanel);
                if (readback_datas[0] != 0)
                {
                    MessageBox.Show("Read failed.");
                    this.Close();
                    return;
                }
           }
            if (global_Object.EthDevType == E_EthDevType.WBOX)
            {
                // The SSID is 64 bytes from reply offset 1 and the Wi-Fi password 32 bytes from
                // offset 66. Reply byte 65 is not shown in the form.
                textBoxSSID.Text = Encoding.Default.GetString(readback_datas, 1, 64).TrimEnd(new char[] { '\0' });
                textBoxWifiPassword.Text = Encoding.Default.GetString(readback_datas, 66, 32).TrimEnd(new char[] { '\0' });
            }

            MessageBox.Show("Read success! \n");
        }

        /// <summary>
        /// Repeats Load's read sequence for whatever port the spinner shows. It does not re-add
        /// combo items or reset the port limits. Each failure shows "Read failed." and closes the
        /// form, and an out-of-range remote port is ignored without a message.
        /// </summary>
        private void readButton_Click(object sender, EventArgs e)
        {

            byte[] readback_datas = new byte[600];
            byte chanel;
            byte[] ipbuff = new byte[4];
            byte[] macbuff = new byte[6];

            // Same port-to-channel conversion as Load, for example 9 to 8.
            chanel = (byte)(EthComUpDown.Value - 1);
            if (ObteLio.ModBusCfg.UseModBus)
            {
                readback_datas = ObteLio.ModBusCfg.ModBusReadCfg(1, chanel);
                if (readback_datas == null)
                {
                    MessageBox.Show("Read failed.");
                    this.Close();
                    return;
                }
            }
            else
            {
                readback_datas = SendCMD_RecvReply.instance.ReadConfig(1, chanel);
                if (readback_datas[0] != 0)
                {
                    MessageBox.Show("Read failed.");
                    this.Close();
                    return;
                }
            }
            // Same decode as Load: a zero first IP octet selects DHCP, and the addresses are
            // copied either way.
            switch (readback_datas[2] == 0 ? 0 : 1)
            {
                case 0:
                    dhcpRadioButtom.Checked = true;
                    Array.Copy(readback_datas, 2, ipbuff, 0, 4);
                    ipTextBox.InPutByteIPorMask(ipbuff);
                    Array.Copy(readback_datas, 105, ipbuff, 0, 4);
                    maskTextBox.InPutByteIPorMask(ipbuff);
                    Array.Copy(readback_datas, 109, ipbuff, 0, 4);
                    gateTextBox.InPutByteIPorMask(ipbuff);
                    break;
                case 1:
                    staticRadioButton.Checked = true;
                    Array.Copy(readback_datas, 2, ipbuff, 0, 4);
                    ipTextBox.InPutByteIPorMask(ipbuff);
                    Array.Copy(readback_datas, 105, ipbuff, 0, 4);
                    maskTextBox.InPutByteIPorMask(ipbuff);
                    Array.Copy(readback_datas, 109, ipbuff, 0, 4);
                    gateTextBox.InPutByteIPorMask(ipbuff);
                    break;
            }
            Array.Copy(readback_datas, 40, macbuff, 0, 6);
            macTextBox.InPutByteMacAddress(macbuff);

            //////////////////////////远程//////////////////////////////////////////
            Array.Clear(readback_datas, 0, readback_datas.Length);
            //  Read remote part and show this
            if (ObteLio.ModBusCfg.UseModBus)
            {
                readback_datas = ObteLio.ModBusCfg.ModBusReadCfg(4, chanel);
                if (readback_datas == null)
                {
                    MessageBox.Show("Read failed.");
                    this.Close();
                    return;
                }
            }
            else
            {
                readback_datas = SendCMD_RecvReply.instance.ReadConfig(4, chanel);
                if (readback_datas[0] != 0)
                {
                    MessageBox.Show("Read failed.");
                    this.Close();
                    return;
                }
            }
            // The empty catch leaves the spinner at its old value when the stored port falls
            // outside 1 to 10. Unlike Load, no message is shown.
            try
            {
                if ((readback_datas[1] & 0x80) == 0x80)
                {
                    IfRemoteCheckBox.Checked = true;
                    InternetComUpDown.Value = (readback_datas[1] - 0x80) + 1;
                }
                else
                {
                    IfRemoteCheckBox.Checked = false;
                    InternetComUpDown.Value = readback_datas[1] + 1;
                }
            }
            catch (Exception)
            {
            }

            // Same mode decode and group visibility as Load. Here the Remote tab may be selected,
            // so setting Text can also resize the form through SafeModeComboBox_TextChanged.
            switch (readback_datas[2])
            {
                case 0:
                    SafeModeComboBox.Text = "未配置";
                    groupBox2.Visible = true;
                    groupBox3.Visible = false;
                    groupBox4.Visible = false;
                    dphDNStextBox.Text = "";
                    PasswordTextBox.Text = "";
                    byte[] buffA = new byte[4];
                    Array.Clear(buffA, 0, buffA.Length);
                    dispatchIpTextBox.InPutByteIPorMask(buffA);
                    break;
                case 1:
                    SafeModeComboBox.Text = "SafeMode1";
                    groupBox2.Visible = true;
                    groupBox3.Visible = false;
                    groupBox4.Visible = false;
                    PasswordTextBox.Clear();
                    PasswordTextBox.Text = Encoding.Default.GetString(readback_datas, 43, 8).TrimEnd(new char[] { '\0' });
                    break;
                case 2:
                    SafeModeComboBox.Text = "SafeMode2";
                    groupBox2.Visible = false;
                    groupBox3.Visible = true;
                    groupBox4.Visible = false;
                    UserNameTextBox_sf2.Clear();
                    CommandTextBox_sf2.Clear();
                    UserNameTextBox_sf2.Text = Encoding.Default.GetString(readback_datas, 3, 32).TrimEnd(new char[] { '\0' });
                    CommandTextBox_sf2.Text = Encoding.Default.GetString(readback_datas, 35, 8).TrimEnd(new char[] { '\0' });
                    break;
                case 3:
                    SafeModeComboBox.Text = "SafeMode3";
                    groupBox2.Visible = false;
                    groupBox3.Visible = false;
                    groupBox4.Visible = true;
                    UserNameTextBox_sf3.Clear();
                    CommandTextBox_sf3.Clear();
                    UserNameTextBox_sf3.Text = Encoding.Default.GetString(readback_datas, 3, 32).TrimEnd(new char[] { '\0' });
                    CommandTextBox_sf3.Text = Encoding.Default.GetString(readback_datas, 35, 8).TrimEnd(new char[] { '\0' });
                    break;
            }

            dataGridView.Rows.Clear();
            int starnum = 51;   //第51字节开始
            string userName;
            for (int i = 0; i < 8; i++)
            {
                // Slot i starts at 51 + 32·i in the reply, and empty slots are skipped.
                userName = Encoding.UTF8.GetString(readback_datas, starnum + 32 * i, 32).TrimEnd(new char[] { '\0' });
                if (userName != "")
                {
                    int row = dataGridView.Rows.Add();
                    dataGridView.Rows[row].Cells[0].Value = userName;
                }
            }

            Array.Copy(readback_datas, 307, ipbuff, 0, 4);
            dispatchIpTextBox.InPutByteIPorMask(ipbuff);
            dphDNStextBox.Text = Encoding.Default.GetString(readback_datas, 311, 40).TrimEnd(new char[] { '\0' });
            //////////////////////////////wifi//////////////////////
            if (global_Object.EthDevType != E_EthDevType.WBOX)
            {
                MessageBox.Show("Read success! \n");
                return;
            }
            Array.Clear(readback_datas, 0, readback_datas.Length);
            if (ObteLio.ModBusCfg.UseModBus)
            {
                readback_datas = ObteLio.ModBusCfg.ModBusReadCfg(10, chanel);
                if (readback_datas == null)
                {
                    MessageBox.Show("Read failed.");
                    this.Close();
                    return;
                }
            }
            else
            {
                readback_datas = SendCMD_RecvReply.instance.ReadConfig(10, chanel);
                if (readback_datas[0] != 0)
                {
                    MessageBox.Show("Read failed.");
                    this.Close();
                    return;
                }
            }
            if (global_Object.EthDevType == E_EthDevType.WBOX)
            {
                textBoxSSID.Text = Encoding.Default.GetString(readback_datas, 1, 64).TrimEnd(new char[] { '\0' });
                textBoxWifiPassword.Text = Encoding.Default.GetString(readback_datas, 66, 32).TrimEnd(new char[] { '\0' });
            }

            MessageBox.Show("Read success! \n");

        }


        /// <summary>
        /// Sends the form back in three writes: selector 1, then 4, then 10 for WBOX only. Each
        /// buffer is cleared first, so unused bytes go out as zero and strings end up NUL-padded. A
        /// failure or a validation error stops before the later writes, and the writes already sent
        /// stay applied.
        /// </summary>
        private void writeButton_Click(object sender, EventArgs e)
        {
            byte chanel = (byte)(EthComUpDown.Value - 1);
            int writelen;
            byte[] writedata = new byte[600];

            Array.Clear(writedata, 0, writedata.Length); //全写为0
            // The first block is 266 bytes. Bytes 0 and 38 always carry fixed values, and byte 5
            // is set as well only for WBOX.
            writelen = 266;
            writedata[0] = 3;
            writedata[38] = 5;
            if (global_Object.EthDevType == E_EthDevType.WBOX)
                writedata[5] = 0x11; //Wbox RUN MODE
            // With DHCP only the MAC is written, at offsets 39 to 44, and IP, mask and gateway
            // stay zero. That zero first octet is what makes the read side select DHCP again. With
            // static addressing, the IP goes to 1 to 4, the mask to 104 to 107 and the gateway to
            // 108 to 111.
            if (dhcpRadioButtom.Checked)
            {
                Array.Copy(macTextBox.OutPutByteMacAddress(), 0, writedata, 39, 6);
            }
            else if (staticRadioButton.Checked == true)
            {
                Array.Copy(ipTextBox.OutPutByteIPorMask(), 0, writedata, 1, 4);

                if (writedata[1] == 0)
                {
                    MessageBox.Show("Wrong IP address. Write error.");
                    return;
                }
                Array.Copy(maskTextBox.OutPutByteIPorMask(), 0, writedata, 104, 4);
                Array.Copy(gateTextBox.OutPutByteIPorMask(), 0, writedata, 108, 4);
                Array.Copy(macTextBox.OutPutByteMacAddress(), 0, writedata, 39, 6);
            }

            if (ObteLio.ModBusCfg.UseModBus)
            {
                // ModBusWirteCfg reports success as true. WriteConfig is treated as failed only
                // when it returns 1.
                if (!(ObteLio.ModBusCfg.ModBusWirteCfg(1, chanel, writedata, writelen)))
                {
                    MessageBox.Show("Write failed!");
                    return;
                }
            }
            else
            {
                if (SendCMD_RecvReply.instance.WriteConfig(1, chanel, writedata, writelen) == 1)
                {
                    MessageBox.Show("Write failed!");
                    return;
                }

            }
            Array.Clear(writedata, 0, writedata.Length);
            writelen = 414;
            // Byte 0 holds the zero-based port. For example, port 9 with remote access checked
            // becomes 8 | 0x80 = 0x88, which the read side decodes back to 9.
            writedata[0] = (byte)(InternetComUpDown.Value - 1);
            if (IfRemoteCheckBox.Checked)
                writedata[0] = (byte)(writedata[0] | (0x80));     //第8位若为1则透明转发打开(PC-软件)，为0则透明转发关闭（PC-PLC）
            // The switch matches the exact combo text. "未配置" or any typed text leaves mode byte 1
            // at zero with no credentials, the same value the read side shows as "未配置".
            switch (SafeModeComboBox.Text)
            {
                case "SafeMode1":
                    writedata[1] = 1;
                    byte[] pwAscii = Encoding.UTF8.GetBytes(PasswordTextBox.Text);
                    // The password field runs from offset 42 and ends at 49, just before the user
                    // list starts at 50.
                    Array.Copy(pwAscii, 0, writedata, 42, (PasswordTextBox.Text).Length);
                    break;
                case "SafeMode2":
                    writedata[1] = 2;
                    // This check runs after the first block has already been written. Returning
                    // here skips only the remote and Wi-Fi writes.
                    if (UserNameTextBox_sf2.Text.Length == 0)
                    {
                        MessageBox.Show("Please Input your username. Write error.");
                        return;
                    }
                    byte[] uasciisf2 = Encoding.UTF8.GetBytes(UserNameTextBox_sf2.Text);
                    byte[] casciisf2 = Encoding.UTF8.GetBytes(CommandTextBox_sf2.Text);
                    // The user name goes to offsets 2 to 33 and the command to offsets 34 to 41,
                    // the same layout SafeMode3 uses.
                    Array.Copy(uasciisf2, 0, writedata, 2, (UserNameTextBox_sf2.Text).Length);
                    Array.Copy(casciisf2, 0, writedata, 34, (CommandTextBox_sf2.Text).Length);
                    break;
                case "SafeMode3":
                    if (UserNameTextBox_sf3.Text.Length == 0)
                    {
                        MessageBox.Show("Please Input your username. Write error.");
                        return;
                    }
                    writedata[1] = 3;
                    byte[] uasciisf3 = Encoding.UTF8.GetBytes(UserNameTextBox_sf3.Text);
                    byte[] casciisf3 = Encoding.UTF8.GetBytes(CommandTextBox_sf3.Text);
                    Array.Copy(uasciisf3, 0, writedata, 2, (UserNameTextBox_sf3.Text).Length);
                    Array.Copy(casciisf3, 0, writedata, 34, (CommandTextBox_sf3.Text).Length);
                    break;
            }

            // Row i goes to offset 50 + 32·i. The loop stops once starnum reaches 306, so at most
            // eight rows are sent: after row 7 starnum is 50 + 256 = 306. A row with a null cell
            // still uses its slot, which stays zero and is skipped on read.
            int starnum = 50;
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                if (dataGridView.Rows[i].Cells[0].Value != null)
                {
                    byte[] temp = Encoding.UTF8.GetBytes(dataGridView.Rows[i].Cells[0].Value.ToString());
                    Array.Copy(temp, 0, writedata, starnum, temp.Length);
                }
                starnum = starnum + 32;
                if (starnum >= 306)
                    break;
            }

            // The dispatch IP goes to offsets 306 to 309, and the DNS text follows from 310.
            Array.Copy(dispatchIpTextBox.OutPutByteIPorMask(), 0, writedata, 306, 4);


            byte[] ascII = Encoding.UTF8.GetBytes(dphDNStextBox.Text); ;
            Array.Copy(ascII, 0, writedata, 310, dphDNStextBox.Text.Length);


            if (ObteLio.ModBusCfg.UseModBus)
            {
                if (!(ObteLio.ModBusCfg.ModBusWirteCfg(4, chanel, writedata, writelen)))
                {
                    MessageBox.Show("Write failed!");
                    return;
                }
            }
            else
            {
                if (SendCMD_RecvReply.instance.WriteConfig(4, chanel, writedata, writelen) == 1)
                {
                    MessageBox.Show("Write failed!");
                    return;
                }
            }

            //////////////ATWIFI 设置下载/////////
            Array.Clear(writedata, 0, writedata.Length);
            // The Wi-Fi block is 100 bytes. Non-WBOX devices report success before it is built.
            writelen = 100;
            if (global_Object.EthDevType != E_EthDevType.WBOX)
            {
                MessageBox.Show("Write configration success! \n");
                return;
            }
            byte[] SSIDASSCII = Encoding.UTF8.GetBytes(textBoxSSID.Text);
            byte[] PasswordASSCII = Encoding.UTF8.GetBytes(textBoxWifiPassword.Text);
            // The SSID starts at offset 0 and the Wi-Fi password at 65. Byte 64 is always set to
            // 2.
            Array.Copy(SSIDASSCII, 0, writedata, 0, (textBoxSSID.Text).Length);
            writedata[64] = 2;
            Array.Copy(PasswordASSCII, 0, writedata, 65, textBoxWifiPassword.Text.Length);

            if (ObteLio.ModBusCfg.UseModBus)
            {
                if (!(ObteLio.ModBusCfg.ModBusWirteCfg(10, chanel, writedata, writelen)))
                {
                    MessageBox.Show("Write failed!");
                    return;
                }
            }
            else
            {
                if (SendCMD_RecvReply.instance.WriteConfig(10, chanel, writedata, writelen) == 1)
                {
                    MessageBox.Show("Write failed!");
                    return;
                }
            }



            MessageBox.Show("Write configration success! \n");

        }

        /// <summary>
        /// The two radio buttons share panel1, so choosing static unchecks DHCP and raises this
        /// same event. That is how one handler covers both states. Choosing DHCP zeroes the three
        /// address boxes, so a switch back to static starts with empty addresses.
        /// </summary>
        private void dhcpRadioButtom_CheckedChanged(object sender, EventArgs e)
        {
            if (dhcpRadioButtom.Checked)
            {
                byte[] temp = new byte[4];
                Array.Clear(temp, 0, 4);
                ipTextBox.InPutByteIPorMask(temp);
                maskTextBox.InPutByteIPorMask(temp);
                gateTextBox.InPutByteIPorMask(temp);
                // Disables the group and each box so the zeroed addresses cannot be edited while
                // DHCP is chosen.
                groupBox1.Enabled = false;

                ipTextBox.Enabled = false;
                maskTextBox.Enabled = false;
                gateTextBox.Enabled = false;
            }
            else if (staticRadioButton.Checked)
            {
                groupBox1.Enabled = true;

                ipTextBox.Enabled = true;
                maskTextBox.Enabled = true;
                gateTextBox.Enabled = true;
            }
        }

        private void addUserBtn_Sf2_Click(object sender, EventArgs e)
        {
            // Adds a blank row with no count check. writeButton_Click stops at offset 306, so rows
            // past the eighth are never sent.
            dataGridView.Rows.Add();

        }

        private void delUserBtn_sf2_Click(object sender, EventArgs e)
        {
            // Walks SelectedRows from the end because each Remove shrinks that collection. A
            // forward loop would skip every other selected row.
            for (int i = dataGridView.SelectedRows.Count - 1; i >= 0; i--)
            {
                dataGridView.Rows.Remove(dataGridView.SelectedRows[i]);
            }

        }

        private void dataGridView_sf2_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Renumbers every header cell from 1 each time rows are added, so the numbers always
            // match row positions.
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                //  自动标序号
                dataGridView.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        private void dataGridView_sf2_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Renumbering after a removal keeps the numbers contiguous. For example, deleting row
            // 2 of 3 turns the last header from "3" into "2".
            for (int i = 0; i < dataGridView.Rows.Count; i++)
            {
                dataGridView.Rows[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                dataGridView.Rows[i].HeaderCell.Value = (i + 1).ToString();
            }
        }

        private void SafeModeComboBox_TextChanged(object sender, EventArgs e)
        {
            // Acts only while the Remote tab is selected, so text set during Load or from another
            // tab does not resize the form. Modes 2 and 3 widen the tab control to 513 to fit
            // their groups, and the other two narrow it to 315. The form is always 25 pixels wider
            // than the tab control.
            if (tabControl1.SelectedTab == RemoteTabPage)
            {
                switch (SafeModeComboBox.Text)
                {
                    case "未配置":
                    case "SafeMode1":
                        groupBox2.Visible = true;
                        groupBox3.Visible = false;
                        groupBox4.Visible = false;
                        tabControl1.Width = 315;
                        this.Width = 315 + 25;
                        readButton.Left = 151;
                        writeButton.Left = 237;
                        break;
                    case "SafeMode2":
                        groupBox2.Visible = false;
                        groupBox3.Visible = true;
                        groupBox4.Visible = false;
                        tabControl1.Width = 513;
                        this.Width = 513 + 25;
                        readButton.Left = 320;
                        writeButton.Left = 419;
                        break;
                    case "SafeMode3":
                        groupBox2.Visible = false;
                        groupBox3.Visible = false;
                        groupBox4.Visible = true;
                        tabControl1.Width = 513;
                        this.Width = 513 + 25;
                        readButton.Left = 320;
                        writeButton.Left = 419;
                        break;
                }
            }

        }

        private void GeneralTabPage_Enter(object sender, EventArgs e)
        {
            // The General and MAC tabs always use the narrow layout.
            tabControl1.Width = 315;
            this.Width = 315 + 25;
            readButton.Left = 151;
            writeButton.Left = 237;
        }

        private void tabPage1_Enter(object sender, EventArgs e)
        {
            tabControl1.Width = 315;
            this.Width = 315 + 25;
            readButton.Left = 151;
            writeButton.Left = 237;
        }

        private void RemoteTabPage_Enter(object sender, EventArgs e)
        {
            // Chooses the same width as SafeModeComboBox_TextChanged, so the layout matches the
            // mode when the user returns to this tab.
            if (SafeModeComboBox.Text == "SafeMode2" || SafeModeComboBox.Text == "SafeMode3")
            {
                tabControl1.Width = 513;
                this.Width = 513 + 25;
                readButton.Left = 320;
                writeButton.Left = 419;
            }
            else
            {
                tabControl1.Width = 315;
                this.Width = 315 + 25;
                readButton.Left = 151;
                writeButton.Left = 237;
            }
        }

        private void addUserBtn_Sf3_Click(object sender, EventArgs e)
        {
            // Caps the list at the eight 32-byte slots that the read and write layouts hold.
            if (dataGridView.Rows.Count >= 8)
            {
                MessageBox.Show("Username list should be no more than 8");
                return;
            }
            dataGridView.Rows.Add();
        }

        private void delUserBtn_Sf3_Click(object sender, EventArgs e)
        {
            for (int i = dataGridView.SelectedRows.Count - 1; i >= 0; i--)
            {
                dataGridView.Rows.Remove(dataGridView.SelectedRows[i]);
            }
        }


        /// <summary>
        /// Fills the remote tab with a preset: remote access on, SafeMode1, dispatch IP zero, a
        /// fixed DNS name and a fresh 8-character password that exactly fills the password field.
        /// The port is 9, and only WBOX changes it to 3. Setting the combo text raises TextChanged,
        /// which resets the layout. Nothing reaches the device until Write is pressed.
        /// </summary>
        private void OneClickSetBtn_Click(object sender, EventArgs e)
        {
            InternetComUpDown.Value = 9;
            switch (global_Object.EthDevType)
            {
                case E_EthDevType.EthPLC:
                    InternetComUpDown.Value = 9;
                    break;
                case E_EthDevType.WBOX:
                    InternetComUpDown.Value = 3;
                    break;
            }

            IfRemoteCheckBox.Checked = true;
            SafeModeComboBox.Text = "SafeMode1";
            byte[] buffA = new byte[4];
            Array.Clear(buffA, 0, buffA.Length);
            dispatchIpTextBox.InPutByteIPorMask(buffA);
            dphDNStextBox.Text = "dispatch.example";
            PasswordTextBox.Text = RandomPassword(8);
        }

        /// <summary>
        /// Builds a random password of the given length from a 56-character alphabet that leaves
        /// out I, O, l, o, 0 and 1. A length of zero returns an empty string.
        /// </summary>
        internal static string RandomPassword(int length)
        {
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnpqrstuvwxyz23456789";
            byte[] bytes = new byte[length];
            // Fills the whole buffer with cryptographic random bytes. The using block disposes the
            // provider once the bytes are drawn.
            using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
                rng.GetBytes(bytes);
            StringBuilder sb = new StringBuilder(length);
            // Each byte picks chars[b % 56]. For example, byte 200 gives index 200 % 56 = 32,
            // which is the lowercase 'i'.
            foreach (byte b in bytes)
                sb.Append(chars[b % chars.Length]);
            return sb.ToString();
        }
    }
}
