/*
 * Numbers file conversion rules from InstTime_Rule at 0 to InstIncompatible_Rule at 13, each one
 * above the previous.
 */
namespace PeltaRo.App.ConvertXCPFile
{
    /// <summary>
    /// 文件转换规则
    /// </summary>
    public enum Conv
    {
        InstTime_Rule = 0,
        InstCount_Rule,
        InstHighCount_Rule,
        InstEtc_Rule,
        CtoHSC_Rule,
        TtoET_Rule,
        SysRegRule,
        X_Y_ID_QD_Rule,
        ConstH_To_H0_Rule,
        HoldReg_Rule,
        Ilabel_Rule,
        ED_To_ErrRule,
        InstModbus_Rule,
        InstIncompatible_Rule
    }
}
