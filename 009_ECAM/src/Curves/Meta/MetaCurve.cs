/*
 * Holds a public, field-for-field curve record with a level, six extents, phase and shift values,
 * an index, and mode, flag, serial, tier, group and code fields, plus a static conversion to
 * ECAMPoint.
 */
using ECAM.Data;

namespace Curves.Meta
{
        internal struct MetaCurve
        {
                /// <summary>
                /// Level comes before the extents, so this record does not share PrimaryTable's
                /// field layout.
                /// </summary>
                public short Level;
                public double Left;
                public double Top;
                public double Right;
                public double Bottom;
                public double Near;
                public double Far;
                public short Phase;
                public short Shift;
                public int Index;
                public ushort Mode;
                public ushort Flags;
                public uint Serial;
                public short Extra;
                public ushort Tier;
                public ushort Group;
                public ushort Code;

                /// <summary>
                /// Returns null for any pointer, including null, without dereferencing it, so
                /// callers get no ECAMPoint from this method.
                /// </summary>
                internal static unsafe ECAMPoint ToPoint(MetaCurve* curve)
                {
                        return null;
                }
        }
}
