/*
 * Each parse and validate entry point takes the response parser and buffer without reading them
 * and reports success.
 */
using Support;

namespace EthercatConfigParsing
{
    internal struct EthercatConfigParser
    {
        /// <summary>
        /// Returns true with a newly constructed config object, so a caller sees a successful scan
        /// whose settings come only from that constructor.
        /// </summary>
        public static bool ParseScanBufAllSlaves(EthercatResponseParsing.EthercatResponseParser reader, out EthercatParamsConfig.EthercatDevParamsConfigV1 p)
        {
            p = new EthercatParamsConfig.EthercatDevParamsConfigV1();
            return true;
        }

        public static bool ParseSIIBuf(EthercatResponseParsing.EthercatResponseParser reader, byte[] buf, out byte[] resultBuf)
        {
            // Succeeds while yielding a null result buffer, so a caller that uses resultBuf after
            // a true return has to handle null.
            resultBuf = null;
            return true;
        }

        public static bool ParseObjectdictBuf(EthercatResponseParsing.EthercatResponseParser reader, byte[] buf, out byte[] resultBuf)
        {
            resultBuf = null;
            return true;
        }

        /// <summary>
        /// Returns true for any buffer, null included, since neither argument is read.
        /// </summary>
        public static bool ValidateBuffer(EthercatResponseParsing.EthercatResponseParser reader, byte[] buf)
        {
            return true;
        }
    }
}
