using System;

namespace PeltaRo.App.XCPLC.CfgFuncB
{
    /// <summary>The configuration block of a T_MSG (message output) instruction, edited in BlockEditForm.</summary>
    [Serializable]
    public class T_MSG_ConfigBlock : ConfigBlock
    {
        internal T_MSG_ConfigBlock() : base(ConfigInstTypeEnum.T_MSG)
        {
        }
    }
}
