/*
 * Data source that also serves as an oscilloscope encoder: it reports channel mode 0, accepts
 * every code, and CreateOscopeBuf returns null for any item set.
 */
using Oscilloscope.DataSources;

namespace Oscilloscope.Sources
{
    class OscilloscopeDataSource : DataSourceBase, OscilloscopeEncoding.IOscilloscopeEncoder
    {

        public override byte ChannelMode
        {
            get { return 0; }
        }


        public bool IsSupportedCode(byte code)
        {
            return true;
        }

        public byte[] CreateOscopeBuf(EthercatParamsConfig.OscilloscopeItems oscItems)
        {

            return null;
        }
    }
}
