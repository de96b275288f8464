/*
 * Describes one module's configuration as public fields that field-based and XML serialization
 * both persist. Its members query and change that state within a ProjectWorkspace, and
 * PLCModuleList holds these entries.
 */
using System;
using PeltaRo.App.Common;
using System.Windows.Forms;
using log4net;
using PeltaRo.DeviceSetSystem;
using MachineControl.Workspace;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 模块配置类
    /// </summary>
    [Serializable]
    public class PLCModuleConfig
    {
        /// <summary>
        /// Both attributes keep this field out of binary and XML serialization. After
        /// deserialization it holds the enum's default value until it is set again.
        /// </summary>
        [NonSerialized]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ModuleClassEnum ModuleClass;
        public int ID;
        public short[] ConfigInfo;
        public int OrderNum = 0;

        //设置参数文件
        public short[] ConfigFile;
        /// <summary>
        /// A compile-time constant, so its value is built into every assembly that references it.
        /// </summary>
        public const int CONFIG_FILE_LEN = 1024;
        internal static int GetConfigFileLen(ModuleClassEnum moduleClass)
        {
            return 0;
        }
        public string Name
        {
            get
            {
                return null;
            }
        }
        public string UserSeeName
        {
            get
            {
                return null;
            }
        }
        internal bool IsEnabled(ProjectWorkspace prj)
        {
            return true;
        }
        internal bool IsSupported(ProjectWorkspace prj)
        {
            return true;
        }
        internal void SetEnabled(ProjectWorkspace prj, bool reset)
        {
        }
        internal void CopyFrom(ProjectWorkspace prj, PLCModuleConfig data)
        {
        }
    }
}
