/*
 * Connects an OscillationForm to the register-monitoring interface IRegComm. The constructor
 * stores the form and starts with monitoring switched off. GatherRegs answers the request for
 * monitored registers with null. PutMoniVals receives the list of monitored values and returns
 * without reading it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PeltaRo.XDPLC.Plugins.Utility;
using ZedGraph;

namespace MonitorPlugin
{
    /// <summary>
    /// 夹在自动化监控中实时写值
    /// </summary>
    class OscillationMonitorBridge : IRegComm
    {
        #region 私有变量
        /// <summary>
        /// Set once by the constructor and never reassigned inside this class.
        /// </summary>
        private EthercatParamsConfig.Oscilloscope.OscillationForm _realtime;
        internal int pollCount;
        #endregion

        #region 公有属性
        //动态监控是否激活
        public bool IsMonitor { get; set; }
        #endregion

        #region 初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        public OscillationMonitorBridge(EthercatParamsConfig.Oscilloscope.OscillationForm realtime)
        {
            _realtime = realtime;
            IsMonitor = false;
        }
        #endregion

        #region 接口函数实现

        /// <summary>
        /// 采集所有需要监控的目标
        /// </summary>
        public List<RegMonitorInfo> GatherRegs()
        {
            return null;
        }


        /// <summary>
        /// 返回监控点的当前值
        /// </summary>
        public void PutMoniVals(List<RegMonitorInfo> dicNameVals)
        {
            return;
        }
        #endregion
    }
}
