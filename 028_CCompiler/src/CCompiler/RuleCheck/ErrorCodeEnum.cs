namespace  CCompiler.RuleCheck
{
    using System;

    /// <summary>
    /// 编码规则错误标识
	///错误标识生成规则
	/// 1.错误标识规则为:Err_PosInfo,其中PosInfo表示出错的位置;
	/// 2.如果同类型的错误，相同PosInfo仅标记一次,通过ErrorInfo记载具体的错误内体即可;
	/// 3.最后增加Err_MainInfo,用于简化表达多处同类型的错误;
    /// </summary>
    [Serializable]
    public enum ErrorCodeEnum
    {
        /// <summary>
        /// 无错误
        /// </summary>
        OK = 0,

        #region 块信息检查错误编号

        /// <summary>
        /// 块信息获取失败
        /// </summary>
        Err_BlockInfoGet = 0x1,
        /// <summary>
        /// 块名为空
        /// </summary>
        Err_BlockInfoNameEmpty = 0x2,
        /// <summary>
        /// 与其它功能块名重名
        /// </summary>
        Err_BlockInfoNameConflict = 0x3,
        /// <summary>
        /// 块名超出最大长度限制
        /// </summary>
        Err_BlockInfoNameTooLong = 0x4,
        /// <summary>
        /// 块名不符合命名规则
        /// </summary>
        Err_BlockInfoNameRule = 0x5,
        /// <summary>
        /// 块命名和基础函数库C-Language冲突
        /// </summary>
        Err_BlockInfoNameConflictC_Language = 0x6,
        /// <summary>
        /// 块名和IEC_ST库冲突
        /// </summary>
        Err_BlockInfoNameConflictIEC_ST = 0x7,
        /// <summary>
        /// 块名和XDPPro库冲突
        /// </summary>
        Err_BlockInfoNameConflictXDPPro = 0x8,
        /// <summary>
        /// 块名和XDPPro_LD_INST库冲突
        /// </summary>
        Err_BlockInfoNameConflictXDPPro_LD_INST = 0x9,
        /// <summary>
        /// 块名和XDPPro_Reg库冲突
        /// </summary>
        Err_BlockInfoNameConflictXDPPro_Reg = 0xa,
        /// <summary>
        /// 块名和XDPPro_CONSTANT库冲突
        /// </summary>
        Err_BlockInfoNameConflictXDPPro_CONSTANT = 0xb,
        /// <summary>
        /// 块名和User_Type库冲突
        /// </summary>
        Err_BlockInfoNameConflictUser_Type = 0xc,
        /// <summary>
        /// 块名和User_GlobalVar库冲突
        /// </summary>
        Err_BlockInfoNameConflictUser_GlobalVar = 0xd,
        /// <summary>
        /// 块名和User_C库冲突
        /// </summary>
        Err_BlockInfoNameConflictUser_C = 0xe,
        /// <summary>
        /// 块名和User_FC库冲突
        /// </summary>
        Err_BlockInfoNameConflictUser_FC = 0xf,
        /// <summary>
        /// 块名和User_FB库冲突
        /// </summary>
        Err_BlockInfoNameConflictUser_FB = 0x10,
        /// <summary>
        /// 块版本号为空
        /// </summary>
        Err_BlockInfoVerEmpty = 0x11,
        /// <summary>
        /// 块版本号不符合规范
        /// </summary>
        Err_BlockInfoVerRule = 0x12,

        #endregion

        #region 函数签名检查错误编号

        /// <summary>
        /// 函数签名为空错误
        /// </summary>
        Err_FuncSignEmpty = 0x13,
        /// <summary>
        /// 函数签名数量错误
        /// </summary>
        Err_FuncSignCount = 0x14,

        #endregion

        #region 函数参数项错误编号

        /// <summary>
        /// 参数项不符合规则错误(参数项数量小于5错误)
        /// </summary>
        Err_ParamItemRule = 0x15,

        #endregion

        #region 参数名错误编号

        /// <summary>
        /// 参数数量过多错误
        /// </summary>
        Err_ParamCount = 0x16,
        /// <summary>
        /// 参数命名不符合规范
        /// </summary>
        Err_ParamNameRule = 0x17,
        /// <summary>
        /// 参数命名冲突
        /// </summary>
        Err_ParamNameConflict = 0x18,
        /// <summary>
        /// 参数名不合法错误，参数名不能使用系统基础类库名当作参数名
        /// </summary>
        Err_ParamNameInvalid = 0x19,

        #endregion

        #region 参数类型错误编号

        /// <summary>
        /// 非法参数类型
        /// </summary>
        Err_ParamType = 0x1a,
        /// <summary>
        /// 参数类型为空
        /// </summary>
        Err_ParamTypeEmpty = 0x1b,

        #endregion

        #region 参数模式错误编号

        /// <summary>
        /// 参数模式错误
        /// </summary>
        Err_ParamMode = 0x1c,
        /// <summary>
        /// 参数模式为空
        /// </summary>
        Err_ParamModeEmpty = 0x1d,
        /// <summary>
        /// 参数模式数量错误
        /// </summary>
        Err_ParamModeCount = 0x1e,
        /// <summary>
        /// 多个参数模式冲突错误
        /// </summary>
        Err_ParamModeConflict = 0x1f,
        /// <summary>
        /// 非法的参数模式
        /// </summary>
        Err_ParamModeType = 0x20,

        #endregion

        #region 参数出现次数错误编号

        /// <summary>
        /// 参数出现次数错误
        /// </summary>
        Err_ParamOccCount = 0x21,
        /// <summary>
        /// 参数出现次数信息为空
        /// </summary>
        Err_ParamOccCountEmpty = 0x22,
        /// <summary>
        /// 参数出现次数信息超出范围
        /// </summary>
        Err_ParamOccCountRange = 0x23,
        /// <summary>
        /// 参数出现次数信息格式错误
        /// </summary>
        Err_ParamOccCountError = 0x24,

        #endregion

        #region 参数映射错误编号

        /// <summary>
        /// 参数映射关系错误
        /// </summary>
        Err_ParamRegMap = 0x25,
        /// <summary>
        /// 参数映射信息为空
        /// </summary>
        Err_ParamRegMapEmpty = 0x26,
        /// <summary>
        /// 函数的参数为父块的指针参数
        /// </summary>
        Err_ParamRegMapPointer = 0x27,

        #endregion

        /// <summary>
        /// 参数注释信息为空
        /// </summary>
        Err_ParamComment = 0x28,
        /// <summary>
        /// 主信息错误
        /// </summary>
        Err_MainInfoError = 0x29,

        // Codes of the signature/INFO/MAIN passes (GramCheck, LexCheck, SemCheck).
        Success = OK,
        SignParameterInvaild = 0x2a,
        SignTypeInvaild = 0x2b,
        SignDeviceInvaild = 0x2c,
        SignParameterTooMuch = 0x2d,
        SignUnfoldError = 0x2e,
        SignLineNoSemicolon = 0x2f,
        SignParameterIndexError = 0x30,
        SignRegMapIndexError = 0x31,
        MainMissBodyHead = 0x32,
        MainMissBody = 0x33,
        MainAfterError = 0x34,

        // Codes of the compile driver, texts in Common.MultiLanguages.
        A1 = 0xA1,
        A2 = 0xA2,
        A3 = 0xA3,
        A4 = 0xA4,
        A5 = 0xA5,
        A6 = 0xA6,
        A7 = 0xA7,
        A8 = 0xA8,
        B1 = 0xB1,
        B2 = 0xB2,
        B3 = 0xB3,
        A100 = 0xA100
    }
}
