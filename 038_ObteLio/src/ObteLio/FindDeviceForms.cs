using System;
using System.Linq;
using System.Windows.Forms;

namespace ObteLio
{
    /// <summary>
    /// Finds a device on a COM port through the service (or the Modbus channel, as chosen in the
    /// menu): assigns the port, then looks for the device of the chosen type.
    /// </summary>
    public class Form_ChooseComport : Form
    {
        internal readonly ComboBox comboCom = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 10, Top = 10 };
        internal readonly ComboBox comboType = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 10, Top = 40 };
        internal readonly Button btnFind = new Button { Text = "Find", Left = 10, Top = 70 };

        /// <summary>Device kinds as the service numbers them: type, series, model.</summary>
        internal static readonly byte[][] Kinds = { new byte[] { 3, 1, 1 }, new byte[] { 20, 1, 1 }, new byte[] { 20, 2, 1 }, new byte[] { 20, 3, 1 }, new byte[] { 5, 1, 1 } };

        public Form_ChooseComport()
        {
            Text = "Find device";
            comboCom.Items.AddRange(Enumerable.Range(1, 16).Select(i => (object)("COM" + i)).ToArray());
            comboCom.SelectedIndex = 0;
            comboType.Items.AddRange(new object[] { "PLC", "Box_4G", "WBOX", "ABox", "TouchDev" });
            comboType.SelectedIndex = 0;
            btnFind.Click += (s, e) => { if (Find() == 0) Close(); };
            Controls.AddRange(new Control[] { comboCom, comboType, btnFind });
        }

        internal ushort Find()
        {
            byte com = (byte)(comboCom.SelectedIndex + 1);
            var kind = Kinds[comboType.SelectedIndex];
            ModBusCfg.UseModBus = global_Object.CfgChannel == global_Object.FindDeviceMethod.UseModBus;
            SendCMD_RecvReply.instance.ConfigCOMPort(com);
            return SendCMD_RecvReply.instance.FindDevice(com, kind[0], kind[1], kind[2], false, null);
        }
    }

    /// <summary>Finds the device by its 10-byte ID (hex bytes).</summary>
    public class Form_InputIP : Form
    {
        internal readonly TextBox txtId = new TextBox { Left = 10, Top = 10, Width = 220 };
        internal readonly Button btnFind = new Button { Text = "Find", Left = 10, Top = 40 };

        public Form_InputIP()
        {
            Text = "Device ID";
            btnFind.Click += (s, e) => { if (Find() == 0) Close(); };
            Controls.AddRange(new Control[] { txtId, btnFind });
        }

        internal ushort Find()
        {
            var id = new byte[10];
            var parts = txtId.Text.Split(new[] { ' ', '-', ':' }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < 10 && i < parts.Length; i++)
                id[i] = Convert.ToByte(parts[i], 16);
            return SendCMD_RecvReply.instance.FindDevice(0, 0, 0, 0, true, id);
        }
    }

    /// <summary>
    /// The device's COM settings: the port (1..its port count) and either X-Net or Modbus
    /// parameters, written with XNetWriteConfig / ModBusWriteConfig.
    /// </summary>
    public class Form_COMCFG : Form
    {
        internal readonly ComboBox comboCom = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Left = 10, Top = 10 };
        internal readonly RadioButton rdoModbus = new RadioButton { Text = "ModBus", Left = 10, Top = 40 };
        internal readonly NumericUpDown numStation = new NumericUpDown { Left = 10, Top = 70, Maximum = 255, Value = 1 };
        internal readonly ComboBox comboBaud = new ComboBox { Left = 10, Top = 100, Text = "19200" };
        internal readonly Button btnWrite = new Button { Text = "Write", Left = 10, Top = 130 };

        public Form_COMCFG()
        {
            Text = "COM";
            int count = SendCMD_RecvReply.instance.GetComNu();
            comboCom.Items.AddRange(Enumerable.Range(1, Math.Max(count, 1)).Select(i => (object)("COM" + i)).ToArray());
            comboCom.SelectedIndex = 0;
            btnWrite.Click += (s, e) => Write();
            Controls.AddRange(new Control[] { comboCom, rdoModbus, numStation, comboBaud, btnWrite });
        }

        internal ushort Write()
        {
            byte com = (byte)(comboCom.SelectedIndex + 1);
            int baud = int.Parse(comboBaud.Text);
            if (rdoModbus.Checked)
                return SendCMD_RecvReply.instance.ModBusWriteConfig(com, (byte)numStation.Value, true, baud, 8, "Even", "1", 1000);
            return SendCMD_RecvReply.instance.XNetWriteConfig(com, SendCMD_RecvReply.Net, (ushort)numStation.Value, "TBN", baud, 100, false, 16, null);
        }
    }

    /// <summary>The device's route table: the same route slots as the box screen.</summary>
    public class Form_RouteTbl : Form_Box_Cfg
    {
    }

    /// <summary>Help: the tool's name and version.</summary>
    public class FormMessage : Form
    {
        public FormMessage()
        {
            Text = "Help";
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = Application.ProductName + " " + Application.ProductVersion });
        }
    }
}
