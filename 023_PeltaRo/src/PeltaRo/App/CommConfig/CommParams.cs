/*
 * Abstract base for the communication parameter set of each connection kind: a subclass fills its
 * own fields, then OpenConnection records the chosen channel in CommMode, while GetPortName,
 * SetPortName and CloseConnection let callers handle ports and teardown without knowing the
 * subclass. The XmlInclude attributes name the seven derived types so XmlSerializer can write and
 * read them through a CommParams-typed member.
 */
using Support;
using System;

namespace PeltaRo.App.CommConfig
{
    /// <summary>
    /// JSON文件通信参数类
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlInclude(typeof(ModbusEthernetParams))]
    [System.Xml.Serialization.XmlInclude(typeof(ModbusComParams))]
    [System.Xml.Serialization.XmlInclude(typeof(XnetRemoteParam))]
    [System.Xml.Serialization.XmlInclude(typeof(XnetRemoteThroughParams))]
    [System.Xml.Serialization.XmlInclude(typeof(XnetDevIDParams))]
    [System.Xml.Serialization.XmlInclude(typeof(XnetDevTypeParams))]
    [System.Xml.Serialization.XmlInclude(typeof(XnetFixIPParams))]
    public abstract class CommParams
    {
        /// <summary>
        /// 通讯对象,仅限程序中使用
        /// </summary>
        protected object Locker;

        /// <summary>
        /// 存储打开通讯界面最终采用的通讯方式信息
        /// </summary>
        public PeltaRo.App.XCPLC.CommModeSerializeStruct CommModeSave;

        /// <summary>
        /// 存储列表的标签
        /// </summary>
        private CommLabel label;

        /// <summary>
        /// 存储窗口最后一次确认(非工具栏)的通讯方式
        /// </summary>
        private CommChannels.CommChannelState commMode;

        /// <summary>
        /// 当前通信参数的标签，仅在列表中显示使用
        /// </summary>
        public CommLabel Label
        {
            // Label is public with both accessors, so XmlSerializer writes it along with the
            // subclass fields.
            get
            {
                return this.label;
            }
            set
            {
                this.label = value;
            }
        }

        /// <summary>
        /// 最后一次点确认的通讯方式
        /// </summary>
        internal CommChannels.CommChannelState CommMode
        {
            // Being internal, CommMode is skipped by XmlSerializer, which handles public members
            // only, unlike the public CommModeSave field.
            get
            {
                return this.commMode;
            }
            set
            {
                this.commMode = value;
            }
        }

        /// <summary>
        /// 连接通讯接口，将设置的参数传递给通讯控制器，以供给在线修改进行打开连接
        /// </summary>
        /// <param name="errMsg">错误信息</param>
        /// <returns></returns>
        internal abstract PlcAccess.PlcDevice OpenConnection(bool needConnect, out bool isConnected, out string errMsg);

        /// <summary>
        /// 获取可能的端口
        /// </summary>
        /// <returns></returns>
        internal abstract string GetPortName();

        internal abstract void CloseConnection();

        internal abstract void SetPortName(string portName);
    }
}
