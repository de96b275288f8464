using System.Linq;
using System.Windows.Forms;
using PeltaRo.XDPLC.Plugins.Utility.Controls;

namespace IpInputExt.Ctrls
{
    /// <summary>
    /// Dotted IPv4 input box: the four-part IPTextBox, with SelectAll over its parts.
    /// </summary>
    public class IpInputTextbox : IPTextBox
    {
        public void SelectAll()
        {
            foreach (TextBox part in Controls.OfType<TextBox>())
                part.SelectAll();
        }
    }
}
