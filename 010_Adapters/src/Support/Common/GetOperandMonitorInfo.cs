using Support.POUInfoNS;

namespace Support.Common
{
    /// <summary>
    /// Host hook that gives the monitor information of an operand or variable name (the shape of
    /// GlobalVarTableManager.GetMonitorVarInfo).
    /// </summary>
    public delegate bool GetOperandMonitorInfo(string input, out MonitorVarInfoStruct monitorVarInfo, bool isCCode = false);
}
