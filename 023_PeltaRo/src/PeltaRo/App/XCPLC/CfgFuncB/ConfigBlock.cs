using System;
using MachineControl.Workspace;

namespace PeltaRo.App.XCPLC.CfgFuncB
{
    /// <summary>
    /// Base of the configuration instruction blocks (T_COMM, T_MSG_4G...): the instruction kind, and the
    /// project and operand the block belongs to.
    /// </summary>
    [Serializable]
    public class ConfigBlock
    {
        public ConfigInstTypeEnum InstType;
        public string Operand;
        [NonSerialized]
        internal ProjectWorkspace Workspace;

        internal ConfigBlock(ConfigInstTypeEnum instType)
        {
            InstType = instType;
        }

        internal ConfigBlock(ConfigInstTypeEnum instType, ProjectWorkspace mPLC, string mOperand) : this(instType)
        {
            Workspace = mPLC;
            Operand = mOperand;
        }

        internal virtual void Attach(ProjectWorkspace mPLC)
        {
            Workspace = mPLC;
        }

        internal virtual string GetSummary()
        {
            return Operand;
        }

        internal virtual FuncBlockModule.Core.SourceNS.TempFuncBlockManager.TempFuncBlock CreateTempBlock()
        {
            return null;
        }
    }
}
