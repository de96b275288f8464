/*
 * Parameters for finding a device by serial port number and device id. ComNum and DevId are plain
 * settable fields. OpenConnection runs Check, which as shown sets errMsg to null and returns true,
 * then stores an XnetDevIDCommMode built from these fields in the inherited CommMode and returns
 * no device.
 */
using Support;
using System;
using System.Windows.Forms;
using ParamsInterfaces;

namespace PeltaRo.App.CommConfig
{
    /// <summary>
    /// 按ID号寻找方式JSON文件通信参数类
    /// </summary>
    [Serializable]
    public class XnetDevIDParams : CommParams
    {
        /// <summary>
        /// A new instance starts at port 1 and id "0" until a setter or deserialization overwrites
        /// them.
        /// </summary>
        private int comNum = 1;
        private string devId = "0";

        public int ComNum
        {
            get
            {
                return comNum;
            }
            set
            {
                comNum = value;
            }
        }

        public string DevId
        {
            get
            {
                return devId;
            }
            set
            {
                devId = value;
            }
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
            // isConnected is assigned before Check so the out parameter is set even on the early
            // return path; errMsg is set by Check itself.
            isConnected = false;

            // 检查一遍参数是否正确
            if (false == this.Check(out errMsg)) return null;

            PlcAccess.PlcDevice writeMode = null;

            // 整理XCP格式所保存的信息
             CommMode = new CommChannels.XnetDevIDCommMode("",ComNum,DevId);

            return writeMode;
        }

        internal override string GetPortName()
        {
            return null;
        }

        internal override void CloseConnection()
        {
            return;

        }

        internal override void SetPortName(string portName)
        {
            return;
        }


        #endregion //内部使用
    }
}
