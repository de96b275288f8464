namespace EipAdpater.Ctrl
{
    /// <summary>
    /// Error codes of the EIP adapter module; ErrorMsgCtrl maps each to its text.
    /// </summary>
    public enum ErrorCode
    {
        WRITE_SYS_ENABLE,
        WRITE_INFORM_SLAVE_CYCLE,
        WRITE_INFORM_SLAVE,
        WRITE_AUDIT_LOG,
        WRITE_ADMINI_ELEMENT,
        WRITE_ADMINI_ELEMENT_EXPAN,
        WRITE_PUBLICBLOCKCFG,
        WRITE_CONFIGDATA_CMDMODE,
        WRITE_ASYNC_CORE_CFG,
        WRITE_ASYNC_SLAVE_CFG,
        WRITE_ASYNC_CCM_CFG,
        WRITE_IMPT_SLAVE,
        WRITE_EXPT_SLAVE,
        WRITE_CCM_MAP,
        READ_CCM_MAP,
        WRITE_CSP_SLOT_COM,
        WRITE_GLOBAL_INFO,
        WRITE_PUBLICBLOCKCFG_EXPAN,
        WRITE_LOCALINFO,
        WRITE_WATCH_ITEMS,
        WRITE_SAMPLING_ITEMS,
        WRITE_TRACE_CFG,
        WRITE_TRACE_ADD_ITEMS,
        WRITE_TRACE_CHAN_CFG,
        WRITE_EVENT_CFG,
        READ_BEGIN_SLAVE_DEBUG,
        READ_BEGIN_EVENT_DEBUG,
        READ_BEGIN_AUDITLOG,
    }
}
