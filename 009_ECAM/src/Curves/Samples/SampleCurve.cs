/*
 * Describes a sampled curve through distribution, range, step, gain, bias, weight and threshold
 * doubles, two inline two-value buffers, and mode and flag fields, with a static conversion to
 * ECAMPoint.
 */
using ECAM.Data;

namespace Curves.Samples
{
        internal unsafe struct SampleCurve
        {
                public double Mu;
                public double Sigma;
                public double Minimum;
                public double Maximum;
                public double Step;
                public double Gain;
                public double Bias;
                public double Weight;
                public double Threshold;
                /// <summary>
                /// Inline fixed buffer of two doubles; indexing is not bounds-checked, so only 0
                /// and 1 are valid.
                /// </summary>
                public fixed double Samples[2];
                public fixed double Weights[2];
                public ushort Mode;
                public ushort Flags;

                /// <summary>
                /// Returns null regardless of the pointer passed.
                /// </summary>
                internal static unsafe ECAMPoint ToPoint(SampleCurve* curve)
                {
                        return null;
                }
        }
}
