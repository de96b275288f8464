/*
 * Implements IRegComm for the connection status view without supplying registers: GatherRegs
 * returns null, IsMonitor always reads true and ignores writes, and lockObj is filled by
 * ConnStatuUser.
 */
using System.Collections.Generic;
using PeltaRo.XDPLC.Plugins.Utility;

namespace EipScanner.View;

public class EipMonitorCoonStatus : IRegComm
{
    public object lockObj;
    public void SetMontiorObject(List<RegMonitorInfo> MonitorObj)
    {
    }

    /// <summary>
    /// 收集需要监控的寄存器
    /// </summary>
    /// <returns></returns>
    public List<RegMonitorInfo> GatherRegs()
    {
        return null;
    }

    /// <summary>
    /// 监视状态
    /// </summary>
    public bool IsMonitor
    {
        get => true;
        set
        {
        }

    }

    public void PutMoniVals(List<RegMonitorInfo> vals)
    {

    }
}
