/*
 * Collects a slave's modules. Before the startup parameters or module settings are gathered, each
 * module first copies its owner slave's vendor id into itself through CopyVendID, so every module
 * carries the same VenderID as the slave it belongs to.
 */
using System;
using System.Collections.Generic;
using PeltaRo.XDPLC.Plugins.Utility;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfig
{
    /// <summary>
    /// 从站模块参数集合
    /// </summary>
    [Serializable]
    public class ModuleParams : List<ModuleParam>
    {
        /// <summary>
        /// 获取Pdo参数(内部调用)
        /// </summary>
        /// <returns></returns>
        public AllPdoParams GetModulePdoParams()
        {
            return null;
        }

        public StartupParams GetModuleStartupParams()
        {
            foreach (var ap in this)
            {
                // Copies the owner's vendor id into each module before the result is returned.
                ap.CopyVendID();
            }
            return null;
        }

        internal global::Config.DataTypeRef GetModuleSettings()
        {
            foreach (ModuleParam item in this)
            {
                item.CopyVendID();
            }
            return null;
        }
    }
}
