using System.Windows.Forms;

namespace LadderEditor
{
    /// <summary>
    /// The grid that shows one ladder program.
    /// </summary>
    internal class LadderGridView : DataGridView
    {
    }
}
