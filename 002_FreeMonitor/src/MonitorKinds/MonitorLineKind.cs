/*
 * Declares the two kinds a monitor line can be.
 */
using System.Windows.Forms;

namespace MonitorKinds
{
    enum MonitorLineKind
    {
        RegComment,
        FreeMoni
    }
}
