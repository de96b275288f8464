/*
 * Decoder contract: test a command byte, parse a buffer into display settings, and read text from
 * a buffer.
 */
using ScopeDisplay;
namespace OscilloscopeDecoding
{
interface IOscilloscopeDecoder
{
    bool IsSupportedCode(byte cmd);
    bool PraseOSCBuf(byte[] buf, EthercatParamsConfig.OscilloscopeItems items, out DisplaySettings oscData);
    bool TryReadText(byte[] resBuf, out string text);
}
}
