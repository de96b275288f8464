using System.Collections.Generic;
using System.Windows.Forms;
using AxisConfiguration.View;

namespace AxisConfiguration.Control.ConfigControl
{
    /// <summary>Settings of one axis kept beside its SingleAxisConfigInfo, by axis number.</summary>
    public class AxisMainData
    {
        public int SyncError;
        public int CycOffsetStart;
        public bool IsRadian;
        public bool IsAdvance;
        public bool IsConnect;
        public AxisState State;
    }

    /// <summary>A device port an axis can be placed on (EtherCAT or LAN).</summary>
    public class PortConfigInfo
    {
        public ushort PortNo;
        public string PortName;
        public bool IsLan;
    }

    /// <summary>The axis data and the port tables the settings pages work with (static); an instance stands for the page set that InitControl is given.</summary>
    public class ConfigFunc
    {
        public static Dictionary<ushort, AxisMainData> MainDicData = new Dictionary<ushort, AxisMainData>();

        /// <summary>Every port of the EtherCAT and LAN device configuration.</summary>
        public static List<PortConfigInfo> DeviceConfigInfoList = new List<PortConfigInfo>();

        /// <summary>Ports of the advanced devices, lowest first: an axis on a port from [0].PortNo up is an advanced axis.</summary>
        public static List<PortConfigInfo> AdvanceDeviceConfigInfoList = new List<PortConfigInfo>();

        /// <summary>Lists the port names in the combo box again, keeping its text.</summary>
        public static void RefreshPortComboBox(ComboBox combo)
        {
            string text = combo.Text;
            combo.BeginUpdate();
            combo.Items.Clear();
            foreach (PortConfigInfo port in DeviceConfigInfoList)
            {
                combo.Items.Add(port.PortName);
            }
            combo.EndUpdate();
            combo.Text = text;
        }

        static PortConfigInfo FindByName(string text) => DeviceConfigInfoList.Find(p => p.PortName == text);

        static PortConfigInfo FindByNo(ushort portNo) => DeviceConfigInfoList.Find(p => p.PortNo == portNo);

        /// <summary>Whether the text names a port; its number (0 when none).</summary>
        public static bool GetPortNoListBySelectText(string text, out ushort portNo)
        {
            PortConfigInfo port = FindByName(text);
            portNo = port?.PortNo ?? 0;
            return port != null;
        }

        /// <summary>The name of the port with this number.</summary>
        public static bool GetPortNameAndPortNoByPortNo(ushort portNo, out string portName, out string error)
        {
            PortConfigInfo port = FindByNo(portNo);
            portName = port?.PortName ?? string.Empty;
            error = port == null ? "No port " + portNo : string.Empty;
            return port != null;
        }

        /// <summary>Index in the combo box of the name of the port with this number (-1 when it is not listed).</summary>
        public static int GetComboBoxIndexByPortNo(ushort portNo, ComboBox combo, out string error)
        {
            PortConfigInfo port = FindByNo(portNo);
            int index = port == null ? -1 : combo.Items.IndexOf(port.PortName);
            error = index < 0 ? "No port " + portNo : string.Empty;
            return index;
        }

        /// <summary>Whether the text names an EtherCAT port.</summary>
        public static bool IsIndexOk(string text, out string error) => IsPortOk(text, false, out error);

        /// <summary>Whether the text names a LAN port.</summary>
        public static bool IsIndexOk_Lan(string text, out string error) => IsPortOk(text, true, out error);

        static bool IsPortOk(string text, bool lan, out string error)
        {
            PortConfigInfo port = FindByName(text);
            bool ok = port != null && port.IsLan == lan;
            error = ok ? string.Empty : "Invalid port: " + text;
            return ok;
        }

        /// <summary>The number of the port the text names (0 with an error when none).</summary>
        public static ushort GetPortNoBySelectText(string text, out string error)
        {
            PortConfigInfo port = FindByName(text);
            error = port == null ? "Invalid port: " + text : string.Empty;
            return port?.PortNo ?? 0;
        }
    }
}
