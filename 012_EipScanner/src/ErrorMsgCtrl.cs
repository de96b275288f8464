/*
 * Builds a lookup table from each listed ErrorCode value to a text, and answers lookups from it.
 * Each text is the string returned by GetMultiLanguage for an integer argument. The static
 * constructor fills the private dictionary before the class is first used, and GetMessage only
 * reads it afterwards, so each text is fetched once and then reused. A code that was never added
 * comes back as an empty string rather than raising an error. ErrorCode and GetMultiLanguage come
 * from EipScannerCtrl through the static using directive.
 */
using System.Collections.Generic;
using static EipScanner.Crtl.EipScannerCtrl;

namespace EipScanner
{
    /// <summary>
    /// 通用错误信息码
    /// </summary>
    public class ErrorMsgCtrl
    {
        /// <summary>
        /// 错误码与字符信息映射
        /// </summary>
        private static Dictionary<ErrorCode, string> map = new Dictionary<ErrorCode, string>();

        /// <summary>
        /// The runtime runs this constructor once, before GetMessage is first called, so every
        /// entry is in place before any lookup happens. Each call to GetMultiLanguage is made here
        /// and its result is stored. GetMessage never calls it again, so the text returned at this
        /// moment is the text reported from then on. If two ErrorCode members share one underlying
        /// value, Dictionary.Add throws ArgumentException for the second one. The constructor then
        /// fails, and every later use of ErrorMsgCtrl throws TypeInitializationException.
        /// </summary>
        static ErrorMsgCtrl()
        {
            // SUCCESS is mapped like any failure code, so GetMessage returns a text for it too
            // instead of the empty string.
            map.Add(ErrorCode.SUCCESS, GetMultiLanguage(234));
            map.Add(ErrorCode.ERROC_INITUDP_SOCKET, GetMultiLanguage(246));
            map.Add(ErrorCode.ERROR_Allocate_MemoryLong, GetMultiLanguage(268));
            map.Add(ErrorCode.ERRPR_Allocate_MemoryHashTable, GetMultiLanguage(288));
            map.Add(ErrorCode.ERROR_Atocate_MemoryFile, GetMultiLanguage(310));
            map.Add(ErrorCode.ERROR_InitializeCriticalSection, GetMultiLanguage(332));
            map.Add(ErrorCode.ERROR_PAcketFormat, GetMultiLanguage(356));
            map.Add(ErrorCode.ERROR_OpenFileFail, GetMultiLanguage(380));
            map.Add(ErrorCode.ERROR_Parametex, GetMultiLanguage(402));
            map.Add(ErrorCode.ERROR_OutofMemroy, GetMultiLanguage(420));
            map.Add(ErrorCode.ERROR_MutexCreate, GetMultiLanguage(442));
            map.Add(ErrorCode.ERROR_Allocate_Memory, GetMultiLanguage(310));
            map.Add(ErrorCode.ERROR_GetLocalAdapter, GetMultiLanguage(464));
            map.Add(ErrorCode.CONNECT_FAIL, GetMultiLanguage(486));
            map.Add(ErrorCode.PACKAGE_FOMAT_ERROR, GetMultiLanguage(508));
            map.Add(ErrorCode.SEND_PACKAGE_FAIL, GetMultiLanguage(520));
            map.Add(ErrorCode.RECV_PACKAGE_FAIL, GetMultiLanguage(546));
            map.Add(ErrorCode.SEND_TIMEOUT, GetMultiLanguage(574));
            map.Add(ErrorCode.RECV_PACKAGE_TIMEOUT, GetMultiLanguage(486));
            map.Add(ErrorCode.THREAD_RUNNING, GetMultiLanguage(622));
            map.Add(ErrorCode.PORT_USERD, GetMultiLanguage(650));
            map.Add(ErrorCode.ALLOC_MSG_FAIL, GetMultiLanguage(674));
            map.Add(ErrorCode.ALLOC_SEND_RECV_BUF_FAIL, GetMultiLanguage(694));
            map.Add(ErrorCode.FILE_NAME_ERROR, GetMultiLanguage(718));
            map.Add(ErrorCode.FILE_OPEN_FILE_ERROR, GetMultiLanguage(740));
            map.Add(ErrorCode.FILE_ERROR, GetMultiLanguage(764));
            map.Add(ErrorCode.FILE_SERVER_BUSY, GetMultiLanguage(788));
            map.Add(ErrorCode.FILE_PRAM_ERROR, GetMultiLanguage(810));
            // Unknown_Error has its own entry, yet GetMessage does not fall back to it: a code
            // missing from map yields an empty string rather than this text.
            map.Add(ErrorCode.Unknown_Error, GetMultiLanguage(826));
            // From here the keys move to the GMU_ prefixed codes. The order of the Add calls has
            // no effect on lookups, because the dictionary is keyed by enum value only. Adding a
            // new code means adding one line anywhere in this constructor, with a key not already
            // used.
            map.Add(ErrorCode.GMU_OK, GetMultiLanguage(836));
            map.Add(ErrorCode.GMU_FILE_NOT_EXIST, GetMultiLanguage(854));
            map.Add(ErrorCode.GMU_FAILED, GetMultiLanguage(876));
            map.Add(ErrorCode.GMU_INSUFFICIENT_RESOURCE, GetMultiLanguage(890));
            map.Add(ErrorCode.GMU_INVALID_PARAMETER, GetMultiLanguage(904));
            map.Add(ErrorCode.GMU_INVALID_DEVICE, GetMultiLanguage(922));
            map.Add(ErrorCode.GMU_INVALID_FILE_HANDLE, GetMultiLanguage(940));
            map.Add(ErrorCode.GMU_INVALID_FILE_SIZE, GetMultiLanguage(954));
            map.Add(ErrorCode.GMU_ALLOCATE_MEMORY_FAIL, GetMultiLanguage(970));
            map.Add(ErrorCode.GMU_OPEN_FILE_FAIL, GetMultiLanguage(990));
            map.Add(ErrorCode.GMU_READ_FILE_FAIL, GetMultiLanguage(1008));
            map.Add(ErrorCode.GMU_WRITE_FILE_FAIL, GetMultiLanguage(1032));
            map.Add(ErrorCode.GMU_PARSING_DATA_FAIL, GetMultiLanguage(1050));
            map.Add(ErrorCode.GMU_END_OF_FILE, GetMultiLanguage(1064));
            map.Add(ErrorCode.GMU_OPERATION_TIMEOUT, GetMultiLanguage(1078));
            map.Add(ErrorCode.GMU_PEER_CLOSE, GetMultiLanguage(1094));
            map.Add(ErrorCode.GMU_MEMORY_OVERFLOW, GetMultiLanguage(1108));
            map.Add(ErrorCode.GMU_EXCEED_MAX_CONNECT, GetMultiLanguage(1128));
            map.Add(ErrorCode.GMU_FUNCTION_NOT_SUPPORT, GetMultiLanguage(1146));
            map.Add(ErrorCode.GMU_CONFIG_PARAMETER_FAIL, GetMultiLanguage(1170));
            map.Add(ErrorCode.GMU_RETRIEVE_PARAMETER_FAIL, GetMultiLanguage(1190));
            map.Add(ErrorCode.GMU_NO_CONNECTION, GetMultiLanguage(1204));
            map.Add(ErrorCode.GMU_CONNECTION_CLOSED, GetMultiLanguage(1226));
            map.Add(ErrorCode.GMU_CONNECTION_RESET_BY_PEER, GetMultiLanguage(1248));
            map.Add(ErrorCode.GMU_CONNECTION_REFUSED, GetMultiLanguage(1268));
            map.Add(ErrorCode.GMU_CONNECTION_ABORTED, GetMultiLanguage(1288));
            map.Add(ErrorCode.GMU_CONNECTION_TIMEOUT, GetMultiLanguage(1310));
            map.Add(ErrorCode.GMU_UNKNOWN_IP, GetMultiLanguage(1332));
            map.Add(ErrorCode.GMU_SEND_DATA_FAIL, GetMultiLanguage(1356));
            map.Add(ErrorCode.GMU_BUFFER_TOO_SMALL, GetMultiLanguage(1374));
            map.Add(ErrorCode.GMU_BUFFER_OVERFLOW, GetMultiLanguage(1392));
            map.Add(ErrorCode.GMU_ALREADY_COMPLETED, GetMultiLanguage(1408));
            map.Add(ErrorCode.GMU_IN_PROGRESS, GetMultiLanguage(1424));
            map.Add(ErrorCode.GMU_ALREADY_EXIST, GetMultiLanguage(1438));
            map.Add(ErrorCode.GMU_NO_CALLBACK, GetMultiLanguage(1452));
            map.Add(ErrorCode.GMU_INVALID_USER, GetMultiLanguage(1476));
            map.Add(ErrorCode.GMU_INVALID_COMPONENT_ID, GetMultiLanguage(1498));
            map.Add(ErrorCode.GMU_INVALID_MESSAGE, GetMultiLanguage(1520));
            map.Add(ErrorCode.GMU_INVALID_SOCKET_PORT, GetMultiLanguage(1556));
            map.Add(ErrorCode.GMU_INVALID_THREAD_PORT, GetMultiLanguage(1578));
            map.Add(ErrorCode.GMU_INVALID_SHARED_MEMORY, GetMultiLanguage(1604));
            map.Add(ErrorCode.GMU_INVALID_SEMAPHORE, GetMultiLanguage(1628));
            map.Add(ErrorCode.GMU_WIN32_ERROR, GetMultiLanguage(1654));
            map.Add(ErrorCode.GMU_SHOULD_NOT_BE_HERE, GetMultiLanguage(1672));
            map.Add(ErrorCode.GMU_TOO_MANY_COMPONENTS, GetMultiLanguage(1698));
            map.Add(ErrorCode.GMU_NULL_POINTER, GetMultiLanguage(1722));
            map.Add(ErrorCode.GMU_COMPONENT_NOT_RUNNING, GetMultiLanguage(1734));
            map.Add(ErrorCode.GMU_INVALID_STATE, GetMultiLanguage(1754));
            map.Add(ErrorCode.GMU_SYSTEM_ERROR, GetMultiLanguage(1766));
            map.Add(ErrorCode.GMU_SCAN_FINISH, GetMultiLanguage(1778));
            map.Add(ErrorCode.GMU_NO_MORE_NODES, GetMultiLanguage(1800));
            // The VDC_, UDP_ and AVC_ entries below follow the same pattern: one Add per code,
            // with each key used only once.
            map.Add(ErrorCode.VDC_ERR_SESSION_STATUS, GetMultiLanguage(1816));
            map.Add(ErrorCode.VDC_ERROR_SERVER_NO_PREPORT, GetMultiLanguage(1836));
            map.Add(ErrorCode.VDC_ERROR_APP_WAIT_SERVER_TIMEOUT, GetMultiLanguage(1850));
            map.Add(ErrorCode.VDC_ERROR_APP_RECVFROM_EXCEPTION, GetMultiLanguage(1870));
            map.Add(ErrorCode.UDP_ERROR_SERVER_CLIENT_OUTNUM, GetMultiLanguage(1888));
            map.Add(ErrorCode.UDP_ERROR_CREATE_SOCKET, GetMultiLanguage(1902));
            map.Add(ErrorCode.UDP_ERROR_BIND_SOCKET, GetMultiLanguage(1920));
            map.Add(ErrorCode.UDP_ERROR_CONNECTTO_SERVER, GetMultiLanguage(1936));
            map.Add(ErrorCode.UDP_ERROR_PASSWORD, GetMultiLanguage(1954));
            map.Add(ErrorCode.UDP_ERROR_CREATE_APP_SEND_THREAD, GetMultiLanguage(1970));
            map.Add(ErrorCode.UDP_ERROR_CREATE_SERVER_SEND_THREAD, GetMultiLanguage(1986));
            map.Add(ErrorCode.UDP_ERROR_CREATE_APP_RECV_THREAD, GetMultiLanguage(2006));
            map.Add(ErrorCode.UDP_ERROR_CREATE_SERVER_RECV_THREAD, GetMultiLanguage(2020));
            map.Add(ErrorCode.UDP_ERROR_CONNECT_SERVER_BUSY, GetMultiLanguage(2038));
            map.Add(ErrorCode.UDP_ERROR_ALLOC_SERVER_PORT, GetMultiLanguage(2046));
            map.Add(ErrorCode.UDP_ERROR_ALLLOW_APP_ACCESS, GetMultiLanguage(2064));
            map.Add(ErrorCode.UDP_ERROR_SERVICE_BUSY, GetMultiLanguage(2088));
            map.Add(ErrorCode.AVC_ERROR_MEDIA_BUSY, GetMultiLanguage(2106));
            // This is the last entry. Any ErrorCode value not added in this constructor, such as
            // an integer cast to ErrorCode that matches no member listed here, is absent from map.
            map.Add(ErrorCode.AVC_ERROR_INTERNAL_ERROR, GetMultiLanguage(2122));
        }

        /// <summary>
        /// 根据错误码获取字符信息
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        internal static string GetMessage(ErrorCode e)
        {
            // The lookup runs twice, first ContainsKey and then the indexer. The check stops the
            // indexer from throwing KeyNotFoundException for an unmapped code. For example,
            // GetMessage(ErrorCode.GMU_OK) returns the string stored at construction, while a
            // value not added above returns an empty string. Callers cannot tell an unmapped code
            // from a mapped one whose stored text is empty.
            return map.ContainsKey(e) ? map[e] : "";
        }
    }
}
