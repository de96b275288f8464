/*
 * Holds an int timer preset beside a narrower short elapsed count.
 */
namespace TimerValues
{
    internal struct TimerValue
    {
        public int TimerPreset;
        public short TimerElapsed;
    }
}
