using System.Windows.Forms;
using EipScanner.Model;

namespace EipScanner.View
{
    /// <summary>Adds a device of the library to the scanner's slave list.</summary>
    public delegate void AddSlaveList(DeviceInfo device);

    /// <summary>Refreshes the slave list shown by the host.</summary>
    public delegate void DrefleshSlave();

    /// <summary>Number of connections of the slaves.</summary>
    public delegate int DgetSlaveConnNum();

    /// <summary>True when the address is used by another station.</summary>
    public delegate bool RepeatIpVaild(string ip);

    /// <summary>Item of the connection type list.</summary>
    public class ConnTypeCombox
    {
    }

    /// <summary>IO mapping page of the scanner config.</summary>
    public class IOMappingUser : UserControl
    {
    }

    /// <summary>Connection config page of the scanner config.</summary>
    public class ConnConfigUser : UserControl
    {
    }

    /// <summary>
    /// Device dialog: shows the library entry's data.
    /// </summary>
    public class DeviceGmk : Form
    {
        public DeviceGmk(DeviceInfo device)
        {
            Text = device.DeviceName;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = device, ToolbarVisible = false });
        }
    }
}
