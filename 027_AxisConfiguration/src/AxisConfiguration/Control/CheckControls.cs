using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxisConfiguration.Control
{
    /// <summary>Gives the text a port combo box shows for its typed text; true when the text is a valid selection.</summary>
    public delegate bool GetSelectTextHandler(object sender, bool isSelected, out string selectStr);

    /// <summary>A port combo box that marks an invalid choice, asks before dropping down and corrects its text on leave.</summary>
    public class PortComboBox : ComboBoxEx
    {
        bool isOk = true;

        public bool IsOk
        {
            get => isOk;
            set { isOk = value; BackColor = value ? SystemColors.Window : Color.MistyRose; }
        }

        public event CancelEventHandler BeforeDropDown;

        public event GetSelectTextHandler GetSelectText;

        protected override void OnDropDown(System.EventArgs e)
        {
            var args = new CancelEventArgs();
            BeforeDropDown?.Invoke(this, args);
            if (!args.Cancel) base.OnDropDown(e);
        }

        protected override void OnLeave(System.EventArgs e)
        {
            if (GetSelectText != null)
            {
                GetSelectText(this, false, out string text);
                Text = text;
            }
            base.OnLeave(e);
        }
    }

    /// <summary>A text box that marks an invalid value.</summary>
    public class CheckTextBox : TextBoxEx
    {
        bool isOk = true;

        public bool IsOk
        {
            get => isOk;
            set { isOk = value; BackColor = value ? SystemColors.Window : Color.MistyRose; }
        }
    }

    /// <summary>A number box that marks an invalid value.</summary>
    public class CheckNumericUpDown : NumericUpDown
    {
        bool isOk = true;

        public bool IsOk
        {
            get => isOk;
            set { isOk = value; BackColor = value ? SystemColors.Window : Color.MistyRose; }
        }
    }
}
