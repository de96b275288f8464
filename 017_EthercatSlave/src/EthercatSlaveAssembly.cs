/*
 * Declares enumerations only, with no behaviour: a transfer direction, communication and message
 * result codes, and a task execution status.
 */
namespace EthercatSlave
{
    public enum DirectionComm
    {
        MasterToSlave,
        SlaveToMaster,
    }
    public enum ErrSlaveCommEnum
    {
        /// <summary>
        /// OK is member zero, so an unassigned field of this type reads as OK.
        /// </summary>
        OK,
        ReadFileFail,
    }
    public enum ErrorSlaveMes
    {
        /// <summary>
        /// As above, OK is zero and is the default value.
        /// </summary>
        OK,
        ErrorAddrOver,
        ErrorAddrAnon,
        ErrorAddrHave,
        ErrorLenZero,
        ErrorIndex,
        ErrorNoSpace,
        ErrorItemInSystem,
        ErrorCommentOver,
        ErrorInputWord,
        ErrorIndexWithChildLen,
        ErrorDireComment,
        ErrorPdoName,
        ErrorIndexName,
        ErrorSubIndexName,
        ErrorCalcEndIndex
    }
    public enum ExecutionStatus//实际运行的状态
    {
        /// <summary>
        /// 成功
        /// </summary>
        Success = 0,
        /// <summary>
        /// 失败
        /// </summary>
        Fail = 1,
        /// <summary>
        /// 正在执行
        /// </summary>
        Executing = 2,
        /// <summary>
        /// Each member has an explicit value, so reordering them leaves the stored numbers
        /// unchanged.
        /// </summary>
        Warning = 3,
        /// <summary>
        /// 禁用该任务
        /// </summary>
        Disable = 4
    }
}
