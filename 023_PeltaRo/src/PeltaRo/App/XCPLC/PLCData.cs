/*
 * Serializable PLC project settings hold decimal precision for single and double floats and the
 * expansion module list, with operations that save, load and query modules against a
 * ProjectWorkspace. As a struct it is copied on assignment, so changing a copy, such as one read
 * from a property, leaves the stored value untouched.
 */
namespace PeltaRo.App.XCPLC
{
    using System;
    using System.Collections.Generic;
    using System.Windows;
    using System.Xml.Serialization;
    using Support;
    using ModelFuncVersionManager;

    using PeltaRo.App.Common;
    using XNetSocketClient;
    using MachineControl.Workspace;

    [Serializable]
    public struct PLCData
    {
        /// <summary>
        /// 浮点数精度，精度值为小数点后保留小数的位数
        /// </summary>
        public int FloatPrecision { get; set; }

        /// <summary>
        /// 双字浮点数精度，精度值为小数点后保留小数的位数
        /// </summary>
        public int DoublePrecision { get; set; }

        /// <summary>
        /// XmlArray makes XmlSerializer write this list under a ModuleData element rather than
        /// ExModuleData, so renaming the property keeps stored files readable but changing this
        /// string does not.
        /// </summary>
        [XmlArray("ModuleData")]
        public PLCModuleList ExModuleData { get; set; }

        /// <summary>
        /// Returns null for every moduleClass, so callers must handle a null list.
        /// </summary>
        internal PLCModuleList GetModulesByClass(ModuleClassEnum moduleClass)
        {
            return null;
        }
        internal void ImportSettings(ProjectWorkspace plc, ConfigurationRecord test)
        {

        }

        internal void Initialize()
        {

        }

        private void FillEP3XCModuleString()
        {
            
        }

        private void FillEP3SEModuleString()
        {
            
        }

        private void FillEP2SEModuleString()
        {
            
        }

        private void FillEP1SEModuleString()
        {
            
        }

        /// <summary>
        /// 从配置文件中更新模块信息,
        /// 由于模块属性里的内容并不保存在默认的工程文件中，所以需要重新导入，配置文件的权限应小于工程文件
        /// </summary>
        internal ErrCodeEnum SaveModule(ProjectWorkspace plc, SaveModeEnum mode, bool cfg_only)
        {
            return ErrCodeEnum.NO_ERR;
        }

        /// <summary>
        /// 从配置文件中更新项目信息,
        /// 读取项目时也会默认读取相关的组件配置信息，此函数主要提供给在线设置读取（不需要对现有项目进行替换）
        /// </summary>
        internal ErrCodeEnum LoadModule(ProjectWorkspace plc, bool clearModuResult)
        {
            // Returns NO_ERR whatever plc and clearModuResult are.
            return ErrCodeEnum.NO_ERR;
        }

        private ConfigData GetSocketHeaderConfig(int deviceId)
        {
            return new ConfigData();
        }

        /// <summary>
        /// 根据deviceId返回是哪个接口，前提已经给device赋id不为0。
        /// </summary>
        internal int CountChannels(int devId)
        {
            // Returns 0 for every devId.
            return 0;
        }

        /// <summary>
        /// 查看此设备是否存在
        /// </summary>
        internal bool IsModuleEnabled(int devId)
        {
            // Returns true for every devId, so no device is reported absent.
            return true;
        }

        internal Dictionary<int, List<AxisConfiguration.AxisCfg.PdoBaseInfo>> GetPdoMap()
        {
            // Returns null rather than an empty dictionary, so check the result before indexing
            // it.
            return null;
        }
    };
}
