/*
 * Timing record with uint start and stop ticks, ulong elapsed ticks and four ushort counters.
 */
namespace Records
{
    internal struct TimingRecord
    {
        internal uint StartTick;
        internal uint StopTick;
        internal ulong ElapsedTicks;
        internal ushort CycleCount;
        internal ushort MinCycles;
        internal ushort MaxCycles;
        internal ushort OverrunCount;
    }
}
