using System;

namespace PeltaRo.App.XCPLC
{
    /// <summary>The PLC information saved with a project (SeriablePLCInfo.Info).</summary>
    [Serializable]
    public struct PLCInfoStruct
    {
    }
}
