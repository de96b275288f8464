/*
 * Defines one ushort-backed set of result codes used across the program, where 0 means success and
 * every other value names one failure. Members fall into numbered blocks: explicit values such as
 * 100, 176, 261, 300, 400, 1000, 1500, 1700 and 1800 start a block, and each following member
 * takes the previous value plus one. Some blocks are declared out of numeric order, so 318 to 320
 * appear before 300 and 421 to 423 before 400, yet no two members other than the zero aliases
 * share a value. Stored or compared codes depend on these numbers, so inserting a member mid-block
 * shifts every later implicit value.
 */
namespace PeltaRo.App.Common
{
    /// <summary>
    /// The ushort base makes each code two bytes and caps values at 65535; casting a larger int to
    /// this type truncates in an unchecked context and throws OverflowException in a checked one.
    /// </summary>
    public enum ErrCodeEnum : ushort
    {
        /// <summary>
        /// OK is 0, which is also default(ErrCodeEnum), so an unassigned field of this type, such
        /// as NodeInfo in the node structs, reads as success.
        /// </summary>
        OK = 0,
        /// <summary>
        /// Implicit numbering starts here: InstNameErr is 1, ParamErr 2, and so on through the
        /// identifier and parameter checks to FCUnSupportMultEdge at 41.
        /// </summary>
        InstNameErr,
        ParamErr,
        IdentifierFirstCharErr,
        TmpBufOverLenth,
        IdentifierUnderLineNumErr,
        IdentifierOverLenth,
        IdentifierIllegalChar,
        IdentifierLastCharErr,
        ParamLstMissLeftBracket,
        ParamAssignmentSyntaxErr,
        IdentifierIllegalCharAfterRightBracket,
        FormalParamNameOverLenth,
        MissActualParamName,
        ActualParamNameOverLenth,
        ArrayVariablesMissRightBracket,
        ParamMissComma,
        ArrayVariablesMissMember, // 数组后面没有跟随 '['
        IllegalDirectVal, // 非法的剩余字符
        IllegalDemical, // 非法的十进制
        IllegalBinary, // 非法的二进制
        IllegalHexaDecimal, // 非法的十六进制
        DemicalOutOfRange, // 十进制超出范围
        BinaryOutOfRange, // 二进制超出范围
        HexaDecimalOutOfRange, // 十六进制超出范围
        IllegalReal,	//	非法浮点数
        IllegalTypedDirectVal, //	非法类型的直接值
        ValidDataType, //	非法形参类型
        ValidIdentifier, // 形参名不合法
        UndefinedPOU,//	未定义的POU
        ParamNumNotMatch, //	参数个数不匹配
        UndefinedFormalParam, //	未定义的形参
        ParamCategoryErr, //	形参类型不对
        UndefinedActualParam, //	未定义的实参
        ActualParamDataTypeNotMatch, //	实参类型不匹配
        UndefinedDataType,  // 未定义数据类型
        ParamNumOverFlow, // 实参个数溢出
        MissFBInstance,		// 少了FB实例参数
        FBInstanceNotExist,	// FB实例未定义
        WrongFBInstance,	// 不是FB实例
        FCEdgeUnSupportLocalVar, // 功能块上升/下降沿不支持使用 VAR
        FCUnSupportMultEdge,   //FUNCTION不支持多边沿



        /// <summary>
        /// The blank lines above hold no members, so FBVarInOutMustAssidn takes 42, directly after
        /// 41, and 43 to 99 are unnamed.
        /// </summary>
        FBVarInOutMustAssidn, //	未指定实参





        /// <summary>
        /// The instruction and operand check block restarts at 100 and runs without gaps to
        /// ConstantNoNum at 175; for example LackOp is 104 and OpValErr is 116.
        /// </summary>
        NoInst = 100, // 没有指令
        InstPosErr, // 指令位置不对
        ConstantKNotMatch, // K常数范围不符
        InstErr, // 指令错误
        LackOp, // 缺少操作数
        OpWithoutVal, // 操作数没有值
        OpTypeErr, // 操作数类型错误
        UnwantedOp, // 多出的操作数
        NumberLenErr, // 数值长度错误
        InstStringLenErr, // 指令字符串长度错误
        Over5Op, // 超过了5个操作数错误
        OffTypeErr, // 偏移量的类型错误
        OffRangeOver, // 偏移量的范围错误

        Op1Op2TypeNotSame, //  OP1与OP2的类型不同
        Op1BigThanOp2, // OP1的值大于0P2的值




        BitOfRegRangeOver, // 寄存器位的范围不对
        OpValErr, // 操作数值错误



        BorHOpOver, // 操作数b和操作数H超出范围


        LRBrackMatchErr, // 左右方括号不配对
        LBrackOverOne, // 左方括号超过一个
        RBrackOverOne, // 右方括号超过一个
        DotOverOne, // 点超出一个
        OpStringLenErr, // 操作数字符串长度错误
        OpNumErr, // 操作数个数错误
        BitOpErr, // 位编程用字寄存器的操作数错误
        OpBanConstant, // 此指令不能使用常数K
        OpBan32Constant, // 此指令不能使用常数K
        OpBanLabel, // 此指令不能使用标号L
        EleNotExist, // 元件不存在
        OffNumTypeErr, // 偏移量不是整数数值类型及K常数、指针D类型
        BitRangeErr, // 位的范围错误
        FirstLetterErr, // 第一个英文字母错误
        BeforeLBracketHasLBracket, // 左方括号前有左方括号
        BeforeLBracketHasRBracket, // 左方括号前有右方括号
        BeforeLBracketHasDot, // 左方括号前有点
        BeforeLBracketWantRBracket, // 左方括号前面需要右方括号
        BeforeRBracketHasRBracket, // 右方括号前有右方括号
        BeforeRBracketHasDot, // 右方括号前有点
        AfterRBracketHasOther, // 右方括号后有其它字符
        WordbyBitHasDot, //   位编程用字寄存器不能有点
        AfterRBracketDotOrNone, // 右方括号后面需要点或无
        OpTypeBanLabel, // 操作数类型不能是标号L
        OpTypeBanILabel, // 操作数类型不能是中断标号I
        OpTypeBanPLabel, // 操作数类型不能是元件标号P
        PLabelNumErr, // P标号个数超过范围
        PLabelRangeOver, // P标号的范围错误
        ILabelLenErr, // 用户中断标号长度错误
        ILabelNumErr, // 用户中断标号个数错误
        ILabelSecondRangeOver, // 用户中断标号第二位范围错误
        ILabelFirstRangeOver, // 用户中断标号第一位范围错误
        NoRangeNotMatchOpType, // 无范围占用的操作数与操作数类型不匹配
        EleOpSignErr, // 操作数符号错误
        NotSupportBitEleType, // 不支持的位元件类型
        NotSupportWordEleType, // 不支持的字元件类型
        NotSupportOffBitEleType, // 不支持偏移的位元件类型
        NotSupportOffWordEleType, // 不支持偏移的字元件类型
        NotSupportBitOfWord, // 不支持字元件的位
        NotSupportWordCombyBit, // 不支持由位组合的字元件
        NotSupportBitOfOffWord, // 不支持偏移字元件的位
        NotSupportWordCombyOffBit, // 不支持由偏移位组合的字元件
        BitNumErr, // 位元件输出线圈后面的位数不对
        DotMoreThanOne, // 点符号多于一个
        BracketNotMatch, // 方括号不匹配
        NotSupportOpType, // 操作数类型不支持
        ConstantRangeOver, // K常数范围超出
        OffAfterRBracketHasOther, // 偏移中右方括号后有其它字符
        NotSupportWhenOnlineDown, // 在线下载时不能改变结构
		OffAfterRBracketNotDot, // 偏移中右方括号后面不是点
        EleTypeNotMatch, // 元件类型不匹配
		EleSpecErr, // 元件规格不正确
		OffOverSpecRange, // 偏移超出规格范围
		EleNoNumber, // 元件后没有数字
		OffNoNumber, // 偏移符号后没有数字
		NumOverSpecRange, // 位元件所占字超出规格范围
		UnknowErr, // 不知错误性质的错误
		ConstantNoNum, // K或H常数类型后面不是数字

		/// <summary>
		/// InterFileDestroy is set to 176, the value implicit numbering would give anyway after
		/// ConstantNoNum at 175, so there is no gap between the two blocks.
		/// </summary>
		InterFileDestroy = 176, // 中间文件已损坏
		AddrFileOpenFail, // 地址文件打开失败
		AddrGreatNum, // 操作数个数超出指令级所定义的最大数
		ExtAddrGreatNum, // 扩展操作数个数超出指令级所定义的最大数
		/// <summary>
		/// Setting 181 skips 180, after ExtAddrGreatNum at 179; the numbering then runs with no
		/// more jumps to ERR_ConflictResources_HSLabel at 252, for example CantOpenTGFile is 210
		/// and InstLong 211.
		/// </summary>
		FunAddrGreatArrNum = 181, // 操作数个数超出指令级预留存储空间
		FunAddrGreat100, // 指令级操作数个数总和大于100
        TTableNoInstCode, // 词语表中没有此指令
		ParamGreatTotal, // 输入操作数与输出操作数之和大于50
		NotExistLabel, // 标号未找到
		XYNotOctLetter, // X,Y中不是八进制字母
		UserCodeOverFlow, // 指令代码超出范围
		NoInstTempl, // 没有指令模板库
		NoIndirectFuncAddr, // 无间接功能指令的地址
		ReadIniFile, // 读INI文件时出错
		InstTempl, // 指令模板与词语表中指令的操作数格式不一致
		NoFuncAddr, // 无功能指令的地址
		NoDirectAddr, // 无直接指令的地址

		CantOpenInterFile, // 中间文件打开失败
		CantOpenConfigFile, // 配置文件打开失败
        CantOpenTerFile, // 词语表文件打开失败
        CantOpenProjFile, // ##文件打开失败
        InteruptSign, // 中断符号是ms
        STLFollowEnd, // 主程序最后有步进指令STL
		CantOpenInteruptFile, // 中断程序文件打开失败
		NoMatchForNext, // NEXT无对应FOR
		CantUseSpec, // 错误使用特殊继电器
		NoMatchSTL_STLE, // STL/STLE不匹配
		ForNextOverFlow, // FOR-NEXT嵌套层数溢出
 
		STL_STLEOverFlow, // STL-STLE嵌套层数溢出
		CantSupportInterVer, // 需要高版本base程序供P2P数据传输使用
		SpecFunc, // 该指令需要特殊软件支持
		ModelNoSupportFunc, // 该型号不支持该指令
		ModelNoReg, // 没有此寄存器
		CantOpenTGFile, // 正文件打开失败
        InstLong,
        RowNodesLarge12,
        OpenFileFailure,
        NotConnectWithRightMasterLine,
        NodeErr,
        MC_Over,
        VerticalLineInCompareNode,
        LeftNotConnect,
        RightNotConnect,
        LeftMidNotConnect,
        LeftBottomNotConnect,
        SelfConnect,
        FlowPending,
        FlowCanNotSure,
        Top2NodeNotComplete,
        Top3NodeNotComplete,
        MidShouldNotAppear,
        BottomShouldNotAppear,
        FrameShouldNotAppear,
        LeftIsML,
        LeftMidIsML,
        LeftBottomIsML,
        NodeAlone,
        LinkLogicError,
        MCSLarger10,
        MCRLargerMCS,
        InterruptForbidInst,
        LadToInstErr,
        NoMatchIIRET,
        IRETSRETBeforeFENDEND,
        ERR_Gram_GROUPGROUPEStruct,
        ERR_Gram_ForNextStruct,
        ERR_Gram_STLSTLEEStruct,
        ERR_Gram_IIRETStruct,
        ERR_Gram_PSRETStruct,
        ERR_Gram_SBLOCKSBLOCKEStruct,
        ERR_Gram_ENDPOS,
        ERR_Gram_FENDPOS,
        ERR_ConflictResources_PLabel,
        ERR_ConflictResources_ILabel,
        ERR_ConflictResources_SLabel,
        ERR_ConflictResources_HSLabel,

        /// <summary>
        /// The load and bus stack checks start at 261, leaving 253 to 260 unnamed, and end with
        /// MCRLessMCS at 266.
        /// </summary>
        NoLDBeforeOR = 261,
        LDLess2BeforeANDLD,
        LDLess2BeforeORLD,
        NoLDBeforeMCS,
        UnBackMainBus,
        MCRLessMCS,

        /// <summary>
        /// These form a two-member block at 280 and 281.
        /// </summary>
        NotSupportBITTrig1 = 280,
        NotSupportBITTrig2,

        /// <summary>
        /// These take 318 to 320, between ERR_FOLLOW_ConflictResources at 317 and
        /// ERR_ExternInt_ConflictResources at 321 declared further down, so the resource conflict
        /// codes form one run from 300 to 328 with only 311 and 312 unnamed.
        /// </summary>
        ERR_PLSR_ConflictResources = 318,
        ERR_PLSF_ConflictResources,
        ERR_ZRN_ConflictResources,

        /// <summary>
        /// These take 421 to 423, fitting between UnsupportERR_FOLLOW at 420 and
        /// UnsupportERR_PulseMov at 424 declared below.
        /// </summary>
        UnsupportERR_PLSR = 421,
        UnsupportERR_PLSF,
        UnsupportERR_ZRN,

        /// <summary>
        /// Resource conflict codes run 300 to 310 here, ending at ERR_MPLSRY_ConflictResources.
        /// </summary>
        ERR_SINGLECOUNT_ConflictResources = 300,
        ERR_DOUBLECOUNT_ConflictResources,
        ERR_ABCOUNT_ConflictResources,
        ERR_HTMR_ConflictResources,
        ERR_TIMER_ConflictResources,
        ERR_DRVI_ConflictResources,
        ERR_DRVA_ConflictResources,
        ERR_PLSY_ConflictResources,
        ERR_MPLSR_ConflictResources,
        ERR_PLSA_ConflictResources,
        ERR_MPLSRY_ConflictResources,

        /// <summary>
        /// Restarts at 313, leaving 311 and 312 unnamed, and runs to ERR_FOLLOW_ConflictResources
        /// at 317.
        /// </summary>
        ERR_PWM_ConflictResources = 313,
        ERR_FRQM_ConflictResources,
        ERR_SequenceFPGAPulse_ConflictResources,
        ERR_Gram_HSC24_Unsupport,
        ERR_FOLLOW_ConflictResources,

        /// <summary>
        /// Starts at 321, right after ERR_ZRN_ConflictResources at 320, and ends at
        /// ERR_BDAndPulsePort_ConflictResources at 328.
        /// </summary>
        ERR_ExternInt_ConflictResources = 321,
        ERR_Follow_ConflictResources,
        ERR_PTOA_ConflictResources,
        ERR_PTO_K2_ConflictResources,
        ERR_DSPLSR_ConflictResources,
        ERR_DSPLSA_ConflictResources,
        ERR_MotionCnotrol_ConflictResources,
        ERR_BDAndPulsePort_ConflictResources,

        /// <summary>
        /// Unsupported instruction codes run 400 to 415 here; 416 and 417 are unnamed.
        /// </summary>
        UnsupportERR_HSC_SETCD = 400,
        UnsupportERR_HSCR,
        UnsupportERR_MOV_HSC,
        UnsupportERR_HSC_Signal,
        UnsupportERR_HSCAB,
        UnsupportERR_STR,
        UnsupportERR_MOV_STRR,
        UnsupportERR_STR_STOP,
        UnsupportERR_STR_RST,
        UnsupportERR_ExtIntNo,
        UnsupportERR_DRVA,
        UnsupportERR_PLSY,
        UnsupportERR_MPLSR,
        UnsupportERR_PLSA,
        UnsupportERR_PLSAY,
        UnsupportERR_MPLSRY,

        /// <summary>
        /// 418 to 420 lead up to the 421 block declared earlier.
        /// </summary>
        UnsupportERR_PWM = 418,
        UnsupportERR_FRQM,
        UnsupportERR_FOLLOW,

        /// <summary>
        /// From 424 the numbering runs unbroken through the pulse codes into the file and XNet
        /// transfer codes, ending at ClearHMemFail with 443.
        /// </summary>
        UnsupportERR_PulseMov = 424,
        UnsupportERR_PulseStop,
        UnsupportERR_FollowCode,
        UnsupportERR_Follow_ABCode,
        UnsupportERR_DSMPLSRY,
        UnsupportERR_DSPLSA,
        UnsupportERR_DSMPLSA,
        UnsupportERR_DSMPLSAY,
        UnsupportERR_DRVI,
        UnsupportERR_Follow_AB_DCode,
        UnsupportERR_Follow_AB_LCode,
        InvalidFileLength,
        InvalidXNet,
        ReadFileFail,
        ReadBitWordFail,
        WriteFileFail,
        WriteBitWordFail,
        InvalidConfigNum,
        InvalidErrInfo,
        ClearHMemFail,

        /// <summary>
        /// 450 to 453; 444 to 449 are unnamed.
        /// </summary>
        UnSupportAnonymousReg = 450,
        ErrNodeINVMEPMEF,
        ErrNodeOrINVMEPMEF,
        ErrNodeMEPMEFInOr,

        /// <summary>
        /// ERR_IdentifyCode is 499, so XNetErrorStart follows at 500.
        /// </summary>
        ERR_IdentifyCode = 499,
        XNetErrorStart,
        /// <summary>
        /// XNetErrorStart and XNetErrorEnd bound 500 to 999 with no named members between them; a
        /// code such as 750 still converts to this type, but Enum.IsDefined returns false for it
        /// and ToString prints the number.
        /// </summary>
        XNetErrorEnd = 999,

        /// <summary>
        /// Application codes restart at 1000 and run unbroken to UseUnSupportCFuncLib at 1060; for
        /// example ComPort_Timeout is 1005 and ModBus_CRC 1011.
        /// </summary>
        App_Copy = 1000,
        App_Paste,
        App_File_Folder,
        FileReadWrite,
        ClipBoard,
        ComPort_Timeout,
        ComPort_OpenError,
        ComPort_HasOpened,
        ComPort_NotExist,
        ComPort_Special,
        CommFast,
        ModBus_CRC,
        ModBus_DeviceAddr,
        ModBus_FuncCode,
        ModBus_MtxFuncCode,
        ModBus_RegAddr,
        ModBus_RegData,
        ModBus_ClientBusy,
        ModBus_ReadReg,
        ModBus_WriteReg,
        ModBus_ReadFile,
        ModBus_WirteFile,
        ModBus_FlashWrite,
        ModBus_FileNum,
        ModBus_RecordNum,
        ModBus_Length,
        ModBus_Undefined,
        Socket,
        RegInit,
        PLCRun,
        PLCStop,
        PLCDownloadOnline,
        ModelVersionInexistence,
        BackupTip,
        ModelInexistence,
        Model_Serial,
        ModelVersionManagementErr,
        ModelDescFileInexistence,
        ParseModuleFuncVersionFileFailure,
        ModelDescFileNotMatch,
        FWSysVersion,
        SoftSysVersion,
        FWSerialVersion,
        SoftSerialVersion,
        WriteFlashValidate,
        AllLadNodesCheck,
        AllInstListCheck,
        LadToInternal,
        InstToInternal,
        LockPsw,
        UnLockPsw,
        GramCheck,
        InternalCodeNull,
        SaveInternalCode,
        TGCountMax,
        RowCountMax,
        InternalToFlowCode,
        CreateExeCode,
        CreateTGFile,
        CreateProjectHead,
        UseUnSupportCFuncLib,
		/// <summary>
		/// UserSpace is set to 1061, the value it would take anyway after 1060, and the run
		/// continues unbroken to DownloadPLCSerial at 1154.
		/// </summary>
		UserSpace = 1061,
        Cancel,
        RegMoni,
        SavePLCInfo,
        SaveLadNodes,
        SaveConfigData,
        SaveRegComment,
        SaveFreeMoniList,
        SaveLadDataExtend,
        SaveOnlyDownload,
        SavePrjInfo,
        SaveBackup,
        SaveConfigBlcok,
        SaveSequenceBlcok,
        SaveFuncBlockLib,
        SaveUserTypeInfo,
        SaveGlbVarInfo,
        SavePOUInfo,
        SaveAnonInfo,
        SavePOULibrary,
        SaveCommConfig,
        SaveInstExInfo,
        SaveConfigModule,
        OpenConfigModule,
        DownloadConfigModule,
        UploadConfigModule,
        InexistConfigFile,
        SaveAxisConfig,
        OpenAxisConfig,
        DownloadAxisConfig,
        UploadAxisConfig,
        SaveAxisGroupConfig,
        OpenAxisGroupConfig,
        DownloadAxisGroupConfig,
        UploadAxisGroupConfig,
        OpenPLCInfo,
        OpenLadNodes,
        OpenConfigData,
        OpenRegComment,
        OpenFreeMoniList,
        OpenLadDataExtend,
        OpenIPDevices,
        OpenPrjInfo,
        OpenOldXCPFile,
        OpenConfigBlcok,
        OpenSequenceBlcok,
        OpenFuncBlockLib,
        OpenCommConfig,
        OpenInstExInfo,
        FileNoCompatible,
        FileFormatOld,
        FileFormatNew,
        CfgFileFormatOld,
        CfgFileFormatNew,
        OpenXCPConfigFile,
        UDPTimeout,
        UDPBroadcast,
        RemoteHostClose,
        LoginServer1,
        LoginServer2,
        RegisterNetworkType,
        GetDeviceInfoFromServer,
        TransmitCmd,
        HeartCmdToServer,
        PunchHole,
        NATTraversing,
        ConnectGPRS,
        DisconnectGPRS,
        GetNextServerInfo,
        WakeUp,
        NotSupportFuncB,
        FuncBCompile,
        FuncBLink,
        NotSupportSBlock,
        NotSupportModel,
        NotSupportGInst,
        Expand_Collapse,
        CantFindBlock,
        Common,
        GBOX_4G_UnSupportCommMode,
        UnConfigServer,
        CantConnect4GBOX,
        SFC_Compile_Link,
        TcpErr,
        TcpTime_out,
        TcpUnConnect,
        XNetOpenErr,
        LackSensDataFile,
        PLCIsNotPrepare,
        CanOpenDownLoad,
        CanOpenUpLoad,
        NoDefine,
        BlockCountMax,
        DownloadPLCSerial,

        /// <summary>
        /// IEC naming checks start at 1500 and end with IEC_NameConflict_Member at 1513.
        /// </summary>
        IEC_ObjectNameNull = 1500,
        IEC_NameConflict_CLang,
        IEC_NameConflict_STLang,
        IEC_NameConflict_XDPPro,
        IEC_NameConflict_XDPPro_INST,
        IEC_NameConflict_Reg,
        IEC_NameConflict_BitReg,
        IEC_NameConflict_CONSTANT,
        IEC_NameConflict_UserType,
        IEC_NameConflict_UserGVar,
        IEC_NameConflict_UserC,
        IEC_NameConflict_UserFC,
        IEC_NameConflict_UserFB,
        IEC_NameConflict_Member,

        /// <summary>
        /// 1520 to 1543, ending at IEC_TableFileNameIsDevice; 1514 to 1519 are unnamed.
        /// </summary>
        IEC_ChildCount = 1520,
        IEC_ObjectTypeIllegal,
        IEC_ObjectTypeNotExist,
        IEC_ObjectTypeUncertainSize,
        IEC_ObjectTypeForbidBIT,
        IEC_ObjectBITTypeMap,
        IEC_ObjectBITTypeMap2,
        IEC_ObjectMapIllegal,
        IEC_ObjectMapXY,
        IEC_ObjectMapIsConstant,
        IEC_ObjectFBIsConstant,
        IEC_ObjectForbidIniValue,
        IEC_ObjectIllegalIniValue,
        IEC_POUParamCountMax,
        IEC_ObjectTypeUseIllegal,
        IEC_LoopStructLayout,
        IEC_UseLoopStructLayout,
        IEC_UseFBTypeInStruct,
        IEC_InstanceTypeNotMatch,
        IEC_TEMPVARTypeError,
        IEC_TableFileNameTooLong,
        IEC_TableFileNameIsNull,
        IEC_TableFileNameIllegal,
        IEC_TableFileNameIsDevice,

        /// <summary>
        /// 1550 to 1552.
        /// </summary>
        IEC_ObjectMapOutOfRange = 1550,
        IEC_ObjectMapAlignError,
        IEC_ObjectMapConflict,

        /// <summary>
        /// 1555 to 1571, ending at IEC_ObjectNetWorkWithTagConStant.
        /// </summary>
        IEC_ObjectKindVARInFC = 1555,
        IEC_ObjectKindVAR_TEMPInC,
        IEC_ObjectKindVAR_GLOBALInPOU,
        IEC_ObjectBITTypeMapAnon,
        IEC_ObjectBITTypeMapAnonMan,
        IEC_ObjectVersion,
        IEC_ObjectAnonGroupError,
        IEC_ObjectConstKeepConflict,
        IEC_ObjectIniValueCannotCheck,
        IEC_ObjectKindPointerInFC,
        IEC_ObjectKindPointerInFB,
        IEC_ObjectKindArrayInFC,
        IEC_ObjectNetWorkWithPointer,
        IEC_ObjectNetWorkWithArray,
        IEC_ObjectNetWorkWithTagLength,
        IEC_ObjectNetWorkWithTagStruct,
        IEC_ObjectNetWorkWithTagConStant,

        /// <summary>
        /// IEC_LastErr is set apart at 1699, the highest IEC value, with 1601 to 1698 unnamed.
        /// </summary>
        IEC_InstOperandInAnon = 1600,
        IEC_LastErr = 1699,

        /// <summary>
        /// These codes run from 1700 upward; LastErr is implicit and comes out at 1709.
        /// </summary>
        CanopenResTimuout = 1700,
        CanopenCRCFail,
        CanopenResFail,
        Canopen1ResTimuout,
        Canopen2ResTimuout,
        Canopen3ResTimuout,
        ChangeAxisConfigCountErr,
        ChangeAxisGroupConfigCountErr,
        ChangeAxisGroupKinematicTypeErr,
        LastErr,
        // Names the project's files use for success (the same value as OK).
        NoErr = OK,
        /// <summary>
        /// Because every alias here equals 0, x == ErrCodeEnum.None and x == ErrCodeEnum.OK test
        /// the same thing, and ToString on 0 may return any one of these names, so success text
        /// should not be compared by name.
        /// </summary>
        None = OK,
        SUCCESS = OK,
        Ok = OK,
        NO_ERR = OK,
        NoError = OK,
        // Project-file and device-transfer errors.
        SYS_VersionError = 1800,
        /// <summary>
        /// SYS_SerializeError is 1801, AccessFileFailed 1802 and ProjectNotFound 1803.
        /// </summary>
        SYS_SerializeError,
        AccessFileFailed,
        ProjectNotFound,
        /// <summary>
        /// Command errors start at 1850 and end with CmdErrID_StartSynSubscribeData at 1852.
        /// </summary>
        CmdErrID_RwControlData = 1850,
        CmdErrID_CompareAndRetId,
        CmdErrID_StartSynSubscribeData,
        /// <summary>
        /// MaxNGU stands alone at 1870.
        /// </summary>
        MaxNGU = 1870,
        // Library loading (LibraryManagerForm).
        LIB_LOAD_FAIL = 1880,
        // PlcSession (unsupported reads, SetPassword).
        UNSUPPORTED_FEATURE,
        /// <summary>
        /// UNKNOWN takes 1882, after LIB_LOAD_FAIL at 1880 and UNSUPPORTED_FEATURE at 1881, and is
        /// the largest value in the enum.
        /// </summary>
        UNKNOWN,
    }
}
