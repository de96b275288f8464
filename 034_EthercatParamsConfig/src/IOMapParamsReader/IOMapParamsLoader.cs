/*
 * Creates indexes for I/O map parameters and loads those parameters for devices and modules.
 * CreateIOMapIndex returns null for any builder and parameter set. Both TryLoad methods report
 * success with a newly constructed IOMapParams and never read the response parser, data pointer,
 * child list, parent device or module.
 */
using System.Collections.Generic;
using DataSystem.Common.StreamFile;
using DataSystem.ModuleConfigData.EthercatMasterConfig;
using EthercatParamsConfig.DeviceLibrary;
using EntryContracts;

namespace IOMapParamsReader
{
    internal struct IOMapParamsLoader
    {
        internal static IndexPointer CreateIOMapIndex(EthercatRequestBuilders.EthercatRequestBuilder builder, EthercatParamsConfig.IOMapParams ioMapParams)
        {
            return null;
        }
        internal static bool TryLoadDeviceIOMapParams(EthercatResponseParsing.EthercatResponseParser initBufReader, IndexPointer dataPtr, List<NodeTraversal.DictionaryNode> childList, DeviceInfo parentDevice, out EthercatParamsConfig.IOMapParams ioMapParams)
        {
            ioMapParams = new EthercatParamsConfig.IOMapParams();
            return true;
        }
        /// <summary>
        /// Matches the device loader except that it takes a module instead of a parent device; the
        /// result is built the same way.
        /// </summary>
        internal static bool TryLoadModuleIOMapParams(EthercatResponseParsing.EthercatResponseParser initBufReader, IndexPointer dataPtr, List<NodeTraversal.DictionaryNode> childList, Module module, out EthercatParamsConfig.IOMapParams ioMapParams)
        {
            ioMapParams = new EthercatParamsConfig.IOMapParams();
            return true;
        }
        /// <summary>
        /// Converts nothing from the input parameter and returns the default value of
        /// IOMapParam_Native.
        /// </summary>
        private static EthercatParamsConfig.IOMapParam_Native CreateInit_Native_Single(EthercatParamsConfig.IOMapParam param)
        {
            EthercatParamsConfig.IOMapParam_Native ret = default;
            return ret;
        }
    }
}
