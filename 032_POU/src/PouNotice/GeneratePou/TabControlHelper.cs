using System.Windows.Forms;

namespace PouNotice.GeneratePou
{
    /// <summary>The page selected in the editor's program tabs.</summary>
    internal static class TabControlHelper
    {
        internal static TabPage SelectedTab { get; set; }
    }
}
