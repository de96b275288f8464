/*
 * Native device that also serves as an oscilloscope decoder. It accepts every code and reports
 * connection mode 0. Its parse and text reads always succeed, handing back a new DisplaySettings
 * or an empty string.
 */
using OscilloscopeItems = EthercatParamsConfig.OscilloscopeItems;
using Oscilloscope.Native;
using Oscilloscope;

namespace Oscilloscope.Devices
{
    class OscilloscopeDevice : NativeDevice, OscilloscopeDecoding.IOscilloscopeDecoder
    {
        public override byte ConnectionMode
        {
            get { return 0; }
        }

        public bool IsSupportedCode(byte code)
        {
            return true;
        }

        public bool PraseOSCBuf(byte[] buf, OscilloscopeItems items, out ScopeDisplay.DisplaySettings oscData)
        {
            oscData = new ScopeDisplay.DisplaySettings();

            return true;
        }
        public bool TryReadText(byte[] buffer, out string text)
        {
            text = "";
            return true;
        }
    }
}
