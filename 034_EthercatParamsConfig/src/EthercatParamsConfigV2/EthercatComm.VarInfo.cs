using GlobalVarTableManager = GlobalVariableTable.GlobalVarTableManager;

namespace EthercatParamsConfigV2
{
    public partial class EthercatComm
    {
        public static EthercatParamsConfig.Common.Func<GlobalVarTableManager> GetVarInfo;
    }
}
