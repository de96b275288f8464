using System.Collections.Generic;

namespace PeltaRo.XDPLC.Plugins.Utility
{
    /// <summary>
    /// 寄存器监控命令接口。
    /// XDPLC将周期的获取所有已安装的插件中已注册寄存器的值，然后将获得的值通过实现接口中的PutMoniVals方法传入插件中。
    /// </summary>
    public interface IRegComm
    {
        /// <summary>
        /// 监控开关标志
        /// </summary>
        bool IsMonitor { get; set; }
        /// <summary>
        /// 返回插件中已注册的寄存器信息列表。不同的插件需要的寄存器个数不同，所以使用列表而不是固定长度的数组。
        /// </summary>
        List<RegMonitorInfo> GatherRegs();
        /// <summary>
        /// 刷新寄存器数据
        /// </summary>
        void PutMoniVals(List<RegMonitorInfo> vals);
    }
}
