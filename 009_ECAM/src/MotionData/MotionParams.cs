/*
 * Motion settings as inline doubles, with a mode byte, small fixed buffers and a revision number;
 * because of the fixed buffers the struct must be declared unsafe.
 */
namespace MotionData
{
    internal unsafe struct MotionParams
    {
        internal double Offset;
        internal double Amplitude;
        internal double Period;
        internal double Phase;
        internal double Rise;
        internal double Fall;
        internal double Dwell;
        internal double Lift;
        internal double Drop;
        internal double Slope;
        internal double Cutoff;
        internal double Damping;
        internal byte Mode;
        /// <summary>
        /// Fixed-size buffer of two bytes stored inside the struct; it is reached only in unsafe
        /// code, and indexing it has no bounds check.
        /// </summary>
        internal fixed byte Profile[2];
        internal double StartAngle;
        internal double EndAngle;
        internal double Duration;
        internal fixed double Coefficients[2];
        internal fixed double Tolerances[2];
        internal fixed byte Options[2];
        internal double Limit;
        internal ushort Revision;
    }
}
