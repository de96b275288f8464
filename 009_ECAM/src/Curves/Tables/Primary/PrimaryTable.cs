/*
 * Holds private curve fields matching MetaCurve's names except Level, and exposes a static writer
 * that takes a raw buffer and a table.
 */
using ECAM.Data;

namespace Curves.Tables.Primary
{
        internal struct PrimaryTable
        {
                /// <summary>
                /// The order here is Left, Right, Top, Bottom, while MetaCurve uses Left, Top,
                /// Right, Bottom, so the two records do not share a layout.
                /// </summary>
                private double Left;
                private double Right;
                private double Top;
                private double Bottom;
                private double Near;
                private double Far;
                private short Phase;
                private short Shift;
                private int Index;
                private ushort Mode;
                private ushort Flags;
                private uint Serial;
                private short Extra;
                private ushort Tier;
                private ushort Group;
                private ushort Code;

                /// <summary>
                /// The body is empty, so the buffer and the table stay untouched.
                /// </summary>
                internal static unsafe void WriteTable(void* buffer, ECAMTable table)
                {
                }
        }
}
