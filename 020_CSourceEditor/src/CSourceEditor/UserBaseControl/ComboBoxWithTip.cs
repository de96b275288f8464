using System.Windows.Forms;

namespace CSourceEditor.UserBaseControl
{
    /// <summary>A combo box that shows the selected item's full text as a tip.</summary>
    public class ComboBoxWithTip : ComboBox
    {
        private readonly ToolTip tip = new ToolTip();

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            tip.SetToolTip(this, SelectedItem?.ToString() ?? "");
        }
    }
}
