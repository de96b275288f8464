using System.Windows.Forms;

namespace ValidatingGrids
{
    /// <summary>The grid of remote devices in RemoteConfigForm.</summary>
    public class ValidatingGrid : DataGridView
    {
    }
}
