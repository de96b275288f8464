/*
 * Encoder contract: test a start byte and build a buffer from oscilloscope items.
 */
namespace OscilloscopeEncoding
{
interface IOscilloscopeEncoder
{
    bool IsSupportedCode(byte start_bit);
    byte[]  CreateOscopeBuf(EthercatParamsConfig.OscilloscopeItems oscItems);
}
}
