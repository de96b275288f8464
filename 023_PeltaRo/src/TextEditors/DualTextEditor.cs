using System.Windows.Forms;

namespace TextEditors
{
    /// <summary>A pair of text boxes edited together (DeviceSettingsForm).</summary>
    public class DualTextEditor : UserControl
    {
    }
}
