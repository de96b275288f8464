using System.Windows.Forms;

namespace TreeControls
{
    /// <summary>Tree view whose nodes are drawn by the owner (ProjectTreeForm).</summary>
    public class CustomTreeView : TreeView
    {
    }
}
