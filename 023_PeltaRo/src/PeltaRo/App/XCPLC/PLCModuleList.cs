/*
 * Serializable list of PLCModuleConfig entries, with members to reset the modules, export their
 * configuration for a ProjectWorkspace as a byte array, list the module IDs, and filter by a
 * ModuleClassEnum.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.Common;
using MachineControl.Workspace;


namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 模块配置列表
    /// </summary>
    [Serializable]
    public class PLCModuleList : List<PLCModuleConfig>
    {
        internal void ResetModules()
        {

        }

        internal byte[] ExportConfig(ProjectWorkspace prj)
        {
            return null;
        }
        internal void ResetModuleList()
        {

        }
        internal List<int> GetModuleIds()
        {
            return null;
        }
        internal void ApplyClassFilter(ModuleClassEnum moduleClass)
        {

        }
    }
}
