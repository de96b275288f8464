/*
 * Holds a single fixed IP address string for a network connection. OpenConnection runs Check, then
 * records the address in the inherited CommMode as an XnetRemoteCommMode and returns no device,
 * with isConnected false.
 */
using Support;
using System;
using System.Net.NetworkInformation;
using PeltaRo.App.XCPLC;

namespace PeltaRo.App.CommConfig
{
    /// <summary>
    /// JSON文件以太网信息
    /// </summary>
    [Serializable]
    public class XnetFixIPParams : CommParams
    {
        /// <summary>
        /// Ip is null until it is set. XnetFixIPControl.InitForm copies it into the address box,
        /// and GetCommParams writes the box's text back into it.
        /// </summary>
        private string ip;
        public string Ip
        {
            get
            {
                return this.ip;
            }
            set
            {
                this.ip = value;
            }
        }

        #region 构造函数

        public XnetFixIPParams()
        {
        
        }

        /// <summary>
        /// 初始化临时属性
        /// </summary>
        public void Init() { }

        #endregion



        #region 检查参数合法性

        /// <summary>
        /// 检查参数合法性，并提示错误原因
        /// </summary>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        private bool Check(out string errMsg)
        {
            errMsg = null;
            return true;
        }

        #endregion



        #region 内部使用

        /// <summary>
        /// 连接通讯接口，将设置的参数传递给通讯控制器，以供给在线修改进行打开连接
        /// </summary>
        /// <param name="errMsg">错误信息</param>
        /// <returns></returns>
        internal override PlcAccess.PlcDevice OpenConnection(bool needConnect, out bool isConnected, out string errMsg)
        {
            isConnected = false;

            // 检查一遍参数是否正确
            if (false == this.Check(out errMsg)) return null;

            PlcAccess.PlcDevice writeMode = null;

            // 整理XCP格式所保存的信息
             CommMode = new CommChannels.XnetRemoteCommMode("", Ip);

            return writeMode;
        }

        internal override string GetPortName()
        {
            return null;
        }

        internal override void CloseConnection()
        {
    
            return ;
        }

        internal override void SetPortName(string portName)
        {
            return;
        }

        #endregion //内部使用
    }
}
