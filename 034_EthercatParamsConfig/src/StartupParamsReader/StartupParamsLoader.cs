/*
 * Creates indexes for startup parameters and loads those parameters for devices and modules.
 * CreateStartupIndex returns null for any builder and parameter set. Both TryLoad methods return
 * true with a newly constructed StartupParams and read nothing from the reader, data pointer,
 * child list, device or module.
 */
using Interface;
using System.Collections.Generic;
using DataSystem.Common.StreamFile;
using EthercatParamsConfig.DeviceLibrary;
using EntryContracts;

namespace StartupParamsReader
{
    internal struct StartupParamsLoader
    {
        internal static IndexPointer CreateStartupIndex(EthercatRequestBuilders.EthercatRequestBuilder builder, EthercatParamsConfig.StartupParams startupParams)
        {
            return null;
        }
        /// <summary>
        /// A true result here carries only what the StartupParams constructor sets, because the
        /// output does not depend on any argument.
        /// </summary>
        internal static bool TryLoadDeviceStartupParams(EthercatResponseParsing.EthercatResponseParser initBufReader, IndexPointer dataPtr, List<NodeTraversal.DictionaryNode> childList, DeviceInfo parentDevice, out EthercatParamsConfig.StartupParams startupParams)
        {
            startupParams = new EthercatParamsConfig.StartupParams();
            return true;
        }
        internal static bool TryLoadModuleStartupParams(EthercatResponseParsing.EthercatResponseParser initBufReader, IndexPointer dataPtr, List<NodeTraversal.DictionaryNode> childList, Module module, out EthercatParamsConfig.StartupParams startupParams)
        {
            startupParams = new EthercatParamsConfig.StartupParams();
            return true;
        }
    }
}
