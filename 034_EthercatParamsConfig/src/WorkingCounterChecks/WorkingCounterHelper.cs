/*
 * Working counter checks ignore the response: TryGetCounters succeeds with all three counters set
 * to zero, and GetWorkingCounterStatus returns zero.
 */
namespace WorkingCounterChecks
{
    internal class WorkingCounterHelper
    {
        internal static bool TryGetCounters(EthercatResponseParsers.EthercatResponseParser response, out byte first, out byte second, out byte third)
        {
            first = 0;
            second = 0;
            third = 0;
            return true;
        }
        internal static byte GetWorkingCounterStatus(EthercatResponseParsers.EthercatResponseParser response)
        {
            return 0;
        }
    }
}
