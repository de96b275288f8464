using System.Linq;
using EthercatParamsConfig.DeviceLibrary;

namespace GroupInfoParsing
{
    /// <summary>
    /// Static helper with no state.
    /// </summary>
    internal struct GroupInfoParser
    {
        /// <summary>
        /// Resolve GroupType data from SII data
        /// </summary>
        public static void ParseGroupInfo(byte[] bufferValue, out GroupInfo groupInfo, NameValues.NameValueList nameValues)
        {
            // Gives a new, empty GroupInfo; nameValues is not read.
            groupInfo = new GroupInfo();
        }
    }
}
