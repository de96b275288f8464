using System;
using System.Collections.Generic;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfigV2
{
    /// <summary>
    /// 多个模块参数
    /// </summary>
    [Serializable]
    public class ModuleParams : List<ModuleParam>
    {
        /// <summary>
        /// Returns null instead of collecting the modules' PDO parameters.
        /// </summary>
        public AllPdoParams GetModulePdoParams()
        {
            return null;
        }

        /// <summary>
        /// Returns null, so callers must handle a missing result.
        /// </summary>
        public StartupParams GetModuleStartupParams()
        {
            return null;
        }

        internal Config.DataTypeRef GetModuleSource()
        {
            return null;
        }
    }
}
