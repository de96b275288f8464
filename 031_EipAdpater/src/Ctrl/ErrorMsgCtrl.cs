using System.Collections.Generic;

namespace EipAdpater.Ctrl
{
    /// <summary>
    /// Holds localized error texts, built once when the class is first used, from the
    /// GetMultiLanguage in place then (untranslated unless the host replaced it).
    /// </summary>
    public class ErrorMsgCtrl
    {
        private static Dictionary<ErrorCode, string> messages = new Dictionary<ErrorCode, string>();
        static ErrorMsgCtrl()
        {
            AddMessage(ErrorCode.WRITE_SYS_ENABLE, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_SYS_ENABLE.ToString()));
            AddMessage(ErrorCode.WRITE_INFORM_SLAVE_CYCLE, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_INFORM_SLAVE_CYCLE.ToString()));
            AddMessage(ErrorCode.WRITE_INFORM_SLAVE, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_INFORM_SLAVE.ToString()));
            AddMessage(ErrorCode.WRITE_AUDIT_LOG, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_AUDIT_LOG.ToString()));
            AddMessage(ErrorCode.WRITE_ADMINI_ELEMENT, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_ADMINI_ELEMENT.ToString()));
            AddMessage(ErrorCode.WRITE_ADMINI_ELEMENT_EXPAN, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_ADMINI_ELEMENT_EXPAN.ToString()));
            AddMessage(ErrorCode.WRITE_PUBLICBLOCKCFG, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_PUBLICBLOCKCFG.ToString()));
            AddMessage(ErrorCode.WRITE_CONFIGDATA_CMDMODE, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_CONFIGDATA_CMDMODE.ToString()));
            AddMessage(ErrorCode.WRITE_ASYNC_CORE_CFG, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_ASYNC_CORE_CFG.ToString()));
            AddMessage(ErrorCode.WRITE_ASYNC_SLAVE_CFG, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_ASYNC_SLAVE_CFG.ToString()));
            AddMessage(ErrorCode.WRITE_ASYNC_CCM_CFG, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_ASYNC_CCM_CFG.ToString()));
            // WRITE_IMPT_SLAVE is looked up with the WRITE_ADMINI_ELEMENT key, so both show the
            // same text.
            AddMessage(ErrorCode.WRITE_IMPT_SLAVE, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_ADMINI_ELEMENT.ToString()));
            AddMessage(ErrorCode.WRITE_EXPT_SLAVE, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_EXPT_SLAVE.ToString()));
            AddMessage(ErrorCode.WRITE_CCM_MAP, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_CCM_MAP.ToString()));
            AddMessage(ErrorCode.READ_CCM_MAP, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.READ_CCM_MAP.ToString()));
            AddMessage(ErrorCode.WRITE_CSP_SLOT_COM, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_CSP_SLOT_COM.ToString()));
            AddMessage(ErrorCode.WRITE_GLOBAL_INFO, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_GLOBAL_INFO.ToString()));
            AddMessage(ErrorCode.WRITE_PUBLICBLOCKCFG_EXPAN, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_PUBLICBLOCKCFG_EXPAN.ToString()));
            // WRITE_LOCALINFO uses the WRITE_CCM_MAP text.
            AddMessage(ErrorCode.WRITE_LOCALINFO, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_CCM_MAP.ToString()));
            AddMessage(ErrorCode.WRITE_WATCH_ITEMS, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_WATCH_ITEMS.ToString()));
            AddMessage(ErrorCode.WRITE_SAMPLING_ITEMS, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_SAMPLING_ITEMS.ToString()));
            AddMessage(ErrorCode.WRITE_TRACE_CFG, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_TRACE_CFG.ToString()));
            AddMessage(ErrorCode.WRITE_TRACE_ADD_ITEMS, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_TRACE_ADD_ITEMS.ToString()));
            AddMessage(ErrorCode.WRITE_TRACE_CHAN_CFG, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_TRACE_CHAN_CFG.ToString()));
            AddMessage(ErrorCode.WRITE_EVENT_CFG, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.WRITE_EVENT_CFG.ToString()));
            AddMessage(ErrorCode.READ_BEGIN_SLAVE_DEBUG, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.READ_BEGIN_SLAVE_DEBUG.ToString()));
            AddMessage(ErrorCode.READ_BEGIN_EVENT_DEBUG, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.READ_BEGIN_EVENT_DEBUG.ToString()));
            AddMessage(ErrorCode.READ_BEGIN_AUDITLOG, Crtl.EipAdpaterCtrl.GetMultiLanguage(ErrorCode.READ_BEGIN_AUDITLOG.ToString()));
        }

        /// <summary>
        /// Adding a code a second time replaces its text instead of throwing.
        /// </summary>
        private static void AddMessage(ErrorCode code, string text)
        {
            if (messages.ContainsKey(code))
                messages[code] = text;
            else
                messages.Add(code, text);
        }

        /// <summary>
        /// An unknown code gives an empty string, never null.
        /// </summary>
        internal static string GetMessage(ErrorCode code)
        {
            if (messages.ContainsKey(code))
                return messages[code];
            else
                return "";
        }
    }
}
