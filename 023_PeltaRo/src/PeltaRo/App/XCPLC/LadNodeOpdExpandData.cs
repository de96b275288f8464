using System;

namespace PeltaRo.App.XCPLC
{
    /// <summary>Extension data of one operand of an instruction (InstDataZone.OpdExtendDataArr).</summary>
    [Serializable]
    public class LadNodeOpdExpandData
    {
    }
}
