/*
 * Stores a curve as nine doubles, two inline two-element double buffers, mode, flag, tier and rank
 * values, a serial, shift and extra values, and two inline mark bytes, with a static conversion to
 * ECAMPoint.
 */
using ECAM.Data;

namespace Curves.Rows
{
        internal unsafe struct RowCurve
        {
                public double Left;
                public double Right;
                public double Top;
                public double Bottom;
                public double Near;
                public double Far;
                public double Scale;
                public double Shift2;
                public double Origin;
                /// <summary>
                /// Fixed buffers sit inside the struct rather than on the heap and are not
                /// bounds-checked, so only indices 0 and 1 are valid.
                /// </summary>
                public fixed double Samples[2];
                public fixed double Weights[2];
                public ushort Mode;
                public ushort Flags;
                public ushort Tier;
                public ushort Rank;
                public uint Serial;
                public short Shift;
                public ushort Extra;
                /// <summary>
                /// Two inline bytes after Extra; WeightedCurve has the same fields up to Extra but
                /// no Marks.
                /// </summary>
                public fixed byte Marks[2];

                /// <summary>
                /// Returns null for any pointer without dereferencing it.
                /// </summary>
                internal static unsafe ECAMPoint ToPoint(RowCurve* curve)
                {
                        return null;
                }
        }
}
