using System;

namespace PeltaRo.App.XCPLC
{
    /// <summary>The PLC model chosen for a project.</summary>
    [Serializable]
    public struct PLCSelStruct
    {
    }
}
