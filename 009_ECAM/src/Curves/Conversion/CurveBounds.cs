/*
 * Groups a curve's six extents (left, right, top, bottom, near, far) with mode, flag and serial
 * values, and offers a static hook that takes a raw buffer and an ECAMTable.
 */
using ECAM.Data;

namespace Curves.Conversion
{
        internal struct CurveBounds
        {
                private double Left;
                private double Right;
                private double Top;
                private double Bottom;
                private double Near;
                private double Far;
                private ushort Mode;
                private ushort Flags;
                private uint Serial;

                /// <summary>
                /// The body is empty, so neither the buffer nor the table is read or written,
                /// whatever pointer is passed.
                /// </summary>
                internal static unsafe void WriteTable(void* buffer, ECAMTable table)
                {
                }
        }
}
