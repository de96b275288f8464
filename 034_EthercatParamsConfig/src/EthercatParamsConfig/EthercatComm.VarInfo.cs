namespace EthercatParamsConfig {
    using EthercatParamsConfig.Common;
    using GlobalVariableTable;

    public partial class EthercatComm {
        public static Func<GlobalVarTableManager> GetVarInfo;
    }
}
