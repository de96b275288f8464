using System;
using System.Collections.Generic;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Xml.Serialization;
using EthercatParamsConfig.DeviceLibrary;

namespace EthercatParamsConfigV2
{
    /// <summary>
    /// 模块参数
    /// </summary>
    [Serializable]
    public class ModuleParam : EthercatSlaveDevParam
    {
        /// <summary>
        /// Owning slave. The Slave getter does not read this field.
        /// </summary>
        EthercatSlaveDevParam mSlave;
        int mLinkSlaveDevId;
        /// <summary>
        /// Kept out of both binary and XML serialization, so it is empty after loading and must be
        /// set again.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        public Module MInfo;
        /// <summary>
        /// Module Ident, Select Module参考用
        /// </summary>
        public int Ident;
        /// <summary>
        /// Module Type, Select Module参考用
        /// </summary>
        public string Type;
        /// <summary>
        /// 模块详细名称
        /// </summary>
        public string DetailName;
        /// <summary>
        /// 所属从站
        /// </summary>
        [XmlIgnore]
        public EthercatSlaveDevParam Slave
        {
            // Returns null whatever mSlave holds, so callers cannot reach the owning slave this
            // way.
            get
            {
                return null;
            }
        }
        /// <summary>
        /// 构建一个模块对象
        /// </summary>
        public ModuleParam()
        {
        }
        /// <summary>
        /// 构建一个模块对象
        /// </summary>
        /// <param name="sourceInfo">模块内容</param>
        /// <param name="slave">所属从站</param>
        /// <param name="moduleIndex">模块索引</param>
        public ModuleParam(Module sourceInfo, EthercatSlaveDevParam slave, int moduleIndex)
        {
        }
        /// <summary>
        /// 第一次添加模块时调用
        /// </summary>
        /// <param name="sourceInfo"></param>
        public void UpdateSpecialInfo(Module sourceInfo, EthercatSlaveDevParam slave, int moduleIndex)
        {
        }
        /// <summary>
        /// 每次创建模块对象时调用
        /// </summary>
        /// <param name="info"></param>
        public void InitSlotDependParams(Module info)
        {
        }
        void InitModuleProfileDependParams(ProfileInfo profile)
        {
        }
        void UpdateModulePdoParams(Module info)
        {
        }
        void RefreshModuleStartParams(List<MailBoxInfo> mb)
        {
        }
        /// <summary>
        /// SsCanOpen的模块与从站Object的链接ID会变化
        /// </summary>
        /// <param name="newIndex"></param>
        public void UpdateSlotDependParams(int newIndex)
        {
        }

        void RelinkModulePdoParams(int linkSlaveDevId)
        {
        }

        void RelinkModuleStartParams(int linkSlaveDevId)
        {
        }

        void RelinkModuleMailboxParams(int linkSlaveDevId)
        {
        }

        void RefreshModuleIOMapParam(List<PdoInfo> infoPdos)
        {
        }
    }
}
