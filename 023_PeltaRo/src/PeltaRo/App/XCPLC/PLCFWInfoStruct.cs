using System;

namespace PeltaRo.App.XCPLC
{
    /// <summary>The firmware versions a PLC reports (PLCVerInfoStruct.FWInfo).</summary>
    [Serializable]
    public struct PLCFWInfoStruct
    {
    }
}
