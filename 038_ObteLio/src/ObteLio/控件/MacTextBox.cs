using System;
using System.Linq;
using System.Windows.Forms;

namespace ObteLio.控件.MacTextBox
{
    /// <summary>A MAC address box, shown as six hex bytes "AA-BB-CC-DD-EE-FF".</summary>
    public class MacTextBox : UserControl
    {
        readonly TextBox box = new TextBox { Dock = DockStyle.Fill };

        public MacTextBox()
        {
            Controls.Add(box);
            Height = box.Height;
        }

        public void InPutByteMacAddress(byte[] mac)
        {
            box.Text = string.Join("-", mac.Take(6).Select(b => b.ToString("X2")));
        }

        public byte[] OutPutByteMacAddress()
        {
            var parts = box.Text.Split('-', ':', ' ').Where(p => p.Length > 0).ToArray();
            var mac = new byte[6];
            for (int i = 0; i < 6 && i < parts.Length; i++)
                mac[i] = Convert.ToByte(parts[i], 16);
            return mac;
        }
    }
}
