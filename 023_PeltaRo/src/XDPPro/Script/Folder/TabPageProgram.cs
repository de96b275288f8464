using System.Windows.Forms;

namespace XDPPro.Script.Folder
{
    /// <summary>A program page of the editor's tab control; carries its monitor settings.</summary>
    internal class TabPageProgram : TabPage
    {
        internal object MonitorSettingInfo;
    }
}
