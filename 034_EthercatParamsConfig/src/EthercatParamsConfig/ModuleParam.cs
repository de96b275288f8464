/*
 * Holds the parameters of a module in a slave slot. The type extends EthercatSlaveDevParam, so it
 * carries the slave parameter fields and adds Ident, Type and DetailName. It keeps a private
 * reference to its owning slave, shown read-only through Slave. CopyVendID copies the owner's
 * VenderID into the module. ModuleParams calls it for every module before it gathers startup
 * parameters or settings. MInfo is marked to be left out of both binary and XML serialization, and
 * Slave is left out of XML.
 */
using System;
using System.Collections.Generic;
using EthercatParamsConfig.DeviceLibrary;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace EthercatParamsConfig
{
    /// <summary>
    /// 从站模块参数
    /// </summary>
    [Serializable]
    public class ModuleParam : EthercatSlaveDevParam
    {
        /// <summary>
        /// 此变量是必须的，有了该变量，才能填充从站槽位依赖参数的相关信息，如区分长短邮箱的参数
        /// </summary>
        private EthercatSlaveDevParam ownerSlave;


        private int index = 0;
        /// <summary>
        /// Device-library module info, kept only in memory and never written by either serializer.
        /// </summary>
        [NonSerialized, XmlIgnore]
        public EthercatParamsConfig.DeviceLibrary.Module MInfo;
        public int Ident;
        public string Type;
        public string DetailName;


        /// <summary>
        /// 这里slave代表EthercatSlaveDevParam对象
        /// </summary>
        [XmlIgnore]
        public EthercatSlaveDevParam Slave
        {
            // Returns the owner reference. XmlIgnore keeps this read-only property out of XML
            // output.
            get
            {
                return ownerSlave;
            }
        }

        /// <summary>
        /// 对象克隆时调用此构造函数
        /// </summary>
        public ModuleParam() : base()
        {
        }

        /// <summary>
        /// 添加一个模块时调用此构造函数
        /// 为了创建更多对象，此方法是对象属性值的唯一来源
        /// </summary>
        /// <param name="sourceInfo">模块信息</param>
        /// <param name="slave">从站信息</param>
        /// <param name="moduleIndex">模块索引</param>
        public ModuleParam(EthercatParamsConfig.DeviceLibrary.Module sourceInfo, EthercatSlaveDevParam slave, int moduleIndex)
        {
        }

        /// <summary>
        /// 当添加一搜个从属模块时调用,使模块对象跟src模块对象保持一致,出了Number属性值.修改必填
        /// </summary>
        /// <param name="sourceInfo"></param>
        /// <param name="slave"></param>
        public void UpdateSpecialInfo(EthercatParamsConfig.DeviceLibrary.Module sourceInfo, EthercatSlaveDevParam slave, int moduleIndex)
        {
        }



        /// <summary>
        /// 初始化与"slot槽"有关的属性
        /// 这些属性记录的是"模块"参数而并非"从站"参数
        /// 这些属性需要定制copy构造函数
        /// 对于"每类"属性,第1~4个含义一样, 包括"槽"这一概念
        /// </summary>
        /// <param name="info"></param>
        public void InitSlotDependParams(EthercatParamsConfig.DeviceLibrary.Module info)
        {
        }

        private void InitProfileParams(EthercatParamsConfig.DeviceLibrary.ProfileInfo profile)
        {
        }

        private void InitModuleInfo(EthercatParamsConfig.DeviceLibrary.Module info)
        {
        }

        private void InitMailBoxParams(List<EthercatParamsConfig.DeviceLibrary.MailBoxInfo> mailBoxes)
        {
        }

        /// <summary>
        /// 当模块由一个槽拖动到另一个槽时,此方法更新对象的属性值
        /// 这些属性需要定制copy构造函数
        /// </summary>
        /// <param name="newIndex"></param>
        public void UpdateSlotDependParams(int newIndex)
        {
        }

        /// <summary>
        /// Takes the owner slave's vendor id over into this module.
        /// </summary>
        public void CopyVendID()
        {
            // A module that has no owner keeps its own VenderID.
            if (ownerSlave != null)
                VenderID = ownerSlave.VenderID;
        }

        private void UpdateProfileSlot(int newIndex)
        {
        }

        private void UpdateMailBoxSlot(int newIndex)
        {
        }

        private void UpdateStartupSlot(int newIndex)
        {
        }

        private void UpdatePdoSlot(List<PdoInfo> pdos)
        {
        }
    }
}
