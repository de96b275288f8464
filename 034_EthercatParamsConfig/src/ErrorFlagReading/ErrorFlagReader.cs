/*
 * Both readers ignore the response parser: TryReadErrorFlags reports success with all three flags
 * set to zero, and GetErrorStatusCode returns zero.
 */
namespace ErrorFlagReading
{
    internal class ErrorFlagReader
    {
        internal static bool TryReadErrorFlags(EthercatResponseParsing.EthercatResponseParser reader, out byte first, out byte second, out byte third)
        {
            first = 0;
            second = 0;
            third = 0;
            return true;
        }
        internal static byte GetErrorStatusCode(EthercatResponseParsing.EthercatResponseParser reader)
        {
            return 0;
        }
    }
}
