/*
 * Stores a weighted curve as nine doubles, two inline sample and weight buffers, and mode, flag,
 * tier, rank, serial, shift and extra fields, with a static conversion to ECAMPoint.
 */
using ECAM.Data;

namespace Curves.Weights
{
        internal unsafe struct WeightedCurve
        {
                public double Alpha;
                public double Beta;
                public double Gamma;
                public double Delta;
                public double Epsilon;
                public double Zeta;
                public double Eta;
                public double Theta;
                public double Iota;
                /// <summary>
                /// Holds two inline doubles with no bounds check, so only indices 0 and 1 are
                /// valid.
                /// </summary>
                public fixed double SampleBuffer[2];
                public fixed double WeightBuffer[2];
                /// <summary>
                /// These fields follow the same type order as RowCurve's fields up to Extra.
                /// </summary>
                public ushort Mode;
                public ushort Flags;
                public ushort Tier;
                public ushort Rank;
                public uint Serial;
                public short Shift;
                public ushort Extra;

                /// <summary>
                /// Returns null for every pointer without dereferencing it.
                /// </summary>
                internal static unsafe ECAMPoint ToPoint(WeightedCurve* curve)
                {
                        return null;
                }
        }
}
