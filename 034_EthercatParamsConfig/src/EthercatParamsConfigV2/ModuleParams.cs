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
        public ModuleParams()
        {
        }

        /// <summary>
        /// Modules of a slave built straight from a device description: none is selected yet.
        /// </summary>
        public ModuleParams(DeviceInfo info, IOMapParams ioMapParams)
        {
        }

        /// <summary>
        /// The module chosen for a slave: its ident with the device's product code and revision
        /// (no module when the ident is empty).
        /// </summary>
        public ModuleParams(string moduleIdent, string productCode, string revisionNo)
        {
            if (String.IsNullOrEmpty(moduleIdent))
            {
                return;
            }
            Add(new ModuleParam
            {
                Ident = (int)CheckRules.FromHexUintDec(moduleIdent),
                ProductCode = productCode,
                RevisionNo = revisionNo
            });
        }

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
