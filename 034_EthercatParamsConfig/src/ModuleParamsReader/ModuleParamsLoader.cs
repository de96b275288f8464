/*
 * CreateModuleIndex returns null whatever it is given, and TryLoadSlaveModuleParams reports
 * success with a newly constructed ModuleParams without reading the record, pointer, slave address
 * or device parameter.
 */
using DataSystem.Common.StreamFile;

namespace ModuleParamsReader
{
    internal struct ModuleParamsLoader
    {
		internal static IndexPointer CreateModuleIndex(EthercatRequestBuilders.EthercatRequestBuilder builder, EthercatParamsConfig.ModuleParams moduleParams)
		{
			return null;
		}
		internal static bool TryLoadSlaveModuleParams(EthercatResponseParsing.EthercatResponseParser initBufRecord, IndexPointer valuePtr, string slaveAddr, EthercatParamsConfig.EthercatSlaveDevParam param, out EthercatParamsConfig.ModuleParams moduleParams)
		{
			moduleParams = new EthercatParamsConfig.ModuleParams();
			return true;
		}
	}
}
