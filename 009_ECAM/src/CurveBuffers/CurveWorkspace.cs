/*
 * Groups raw pointers to per-sample curve buffers with a gain, sample count and offset; copying
 * the struct copies only the pointers, so copies share the same buffers.
 */
namespace CurveBuffers
{
    internal unsafe struct CurveWorkspace
    {
        internal double* StartPtr;
        internal double* EndPtr;
        internal double* ValuePtr;
        internal double* SpeedPtr;
        internal double* AccelPtr;
        internal double* JerkPtr;
        internal double* TimePtr;
        internal double Gain;
        internal uint SampleCount;
        internal uint* FlagPtr;
        internal uint Offset;
    }
}
