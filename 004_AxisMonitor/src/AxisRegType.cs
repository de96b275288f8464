/*
 * Lists the kinds of PLC register that GetAxisRegType reports for a name.
 */
using System.Windows.Forms;

namespace AxisMonitor
{
    public enum AxisRegType
    {
        None,
        Bit,
        Word,
        HoldWord,
    }
}
