/*
 * ParseDeviceInfo reads none of its buffers and hands back a newly constructed DeviceType and
 * NameNode, leaving the passed name-value list untouched.
 */
using EthercatParamsConfig.DeviceLibrary;

namespace DeviceInfoParsing
{
    internal struct DeviceInfoParser
    {
        public static void ParseDeviceInfo(byte[] bufferValue, byte[] typeSIIValue, out DeviceType deviceInfo, out NameNode nameNode, NameValues.NameValueList nameValues)
        {
            deviceInfo = new DeviceType();
            nameNode = new NameNode();
        }
    }
}
