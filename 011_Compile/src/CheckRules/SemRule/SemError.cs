namespace Compile.CheckRules.SemRule
{
    /// <summary>
    /// Semantic error codes without explicit values except the first, so the value of each code is
    /// its position; inserting a member renumbers all later codes.
    /// </summary>
    internal enum SemError
    {
        /// <summary>
        /// Unlike the other error enums, zero here is a real error, so a default SemError is never
        /// a success value.
        /// </summary>
        UndefinedOperator = 0,//没有定义的指令
        UndefinedInst,//未定义的指令
        UndefinedOperandType,//未定义的操作数类型
        UnsupportOperandType,//不支持的操作数类型
        UndefinedRegType,//未定义的软元件寄存器类型 
        LackIniFile,//缺少配置文件

        //操作数内容格式错误
        UnsupportConst,//不支持的常数格式
        UnsupportBit,//不支持的位软元件
        UnsupportWord,//不支持的字软元件
        UnsupportRegType,//不支持的寄存器类型
        UnsupportRegNum,//不支持的寄存器号
        UnsupportILabel,//不支持的I标号
        UnsupportPLabel,//不支持的P标号
        RegOverRange,//软元件寄存器超范围
        ErrorOffset,//错误偏移量
        
        //指令位置错误
        ErrDescripPos,//说明指令位置错误
        ErrInputPos,//输入指令位置错误
        ErrOutputPos,//输出指令位置错误
        ErrLabelPos,//标号指令位置错误
        ErrInstType,//未知指令类型错误

        /// <summary>
        /// Label and block errors, checked against the labels and blocks the program defines.
        /// </summary>
        UndefinedLabelType,//未定义的标号类型
        CALLUndefinedPLabel,//未定义的CALL指令跳转标号
        CJUndefinedPLabel,//未定义的CJ指令跳转标号
        RepeatUseSBlock,//重复使用的段
        RepeatUseILabel,//重复使用的I标号
        RepeatUsePLabel,//重复使用的P标号
        RepeatUseSTLLabel,//重复使用的触发转移标号

        LackOfSBlock,//缺少段标号
        LackOfILabel,//缺少I标号
        LackOfT_MSGConfigblock,//缺少T_MSG信源块
        LackOfT_PLSConfigblock,//缺少T_PLS信源块
        LackOfT_MODConfigblock,//缺少T_MOD信源块
        LackOfT_COMMConfigblock,//缺少T_COMM信源块
        LackOfT_MSG_4GConfigblock,//缺少MSG_4G信源块

        /// <summary>
        /// Each hardware module family has its own pair of codes, one for an unsupported module and
        /// one for exceeding the allowed count.
        /// </summary>
        UnsupportBDModule,//不支持的扩展总线模块
        BDModuleOverLength,//扩展总线模块数量过多

        UnsupportEDModule,//不支持的扩展IO模块
        EDModuleOverLength,//扩展IO模块数量过多

        UnsupportEXModule,//不支持的扩展模块
        EXModuleOverLength,//扩展模块数量过多

        UnsupportPulse,//不支持的脉冲模块
        PulseOverLength,//脉冲模块数量过多

        RepeatConfigPulse,//重复使用脉冲模块

        UnsupportSerial,//不支持的通信模块
        SerialOverLength,//通信模块数量过多

        RepeatConfigSerial,//重复使用通信模块

        TGNumOverLength,//通信扩展模块数量过多

         RepeatUseHard, //重复使用硬件配置名
      
        
    }
}
