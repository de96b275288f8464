/*
 * Parameters for finding devices by serial port number and a list of device type strings.
 * OpenConnection runs Check, then stores an XnetDevTypeCommMode built from ComNum and DevType in
 * the inherited CommMode and returns no device.
 */
using Support;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PeltaRo.App.XCPLC;

namespace PeltaRo.App.CommConfig
{
    [Serializable]
    public class XnetDevTypeParams : CommParams
    {
        /// <summary>
        /// comNum starts at 0, unlike the by-id parameters, which start at port 1.
        /// </summary>
        private int comNum;
        private List<string> devtypelist;
        public int ComNum
        {
            get { return this.comNum; }
            set { this.comNum = value; }
        }
        public List<string> DevType
        {
            get { return this.devtypelist; }
            set { this.devtypelist = value; }
        }

        /// <summary>
        /// Creating the list here means DevType is empty rather than null on a new instance; the
        /// setter still accepts null.
        /// </summary>
        public XnetDevTypeParams()
        {
            devtypelist = new List<string>();
        }

        /// <summary>
        /// 初始化临时属性
        /// </summary>
        public void Init() { }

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
            CommMode = new CommChannels.XnetDevTypeCommMode("", ComNum, DevType);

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
