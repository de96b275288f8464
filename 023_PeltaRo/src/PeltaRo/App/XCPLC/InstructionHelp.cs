/*
 * Holds process-wide static state for PLC instruction help: instruction lists, lookup
 * dictionaries, a map from integer codes to strings, and arrays of structs laid out for a native
 * library. Because every field is static, all callers in the application share one copy, and a
 * change made through any method or caller is seen everywhere. The same type also groups the
 * helpers that fill autocomplete notices, look up instruction codes and static instruction info,
 * and compare instruction names. Being partial, it can be split across several source files that
 * compile into one class.
 */
using System;
using System.Collections.Generic;
using PeltaRo.App.Common;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Support.POUInfoNS.Base;
using Support.POUInfoNS;
using System.Runtime.InteropServices;
using Support.InstInfoNS;
using PouNotice;
using Support.Common;
using MachineControl.Workspace;
using Localization;

namespace PeltaRo.App.XCPLC
{
    public partial class InstructionHelp
    {
        /// <summary>
        /// Set once during type initialization from UiMessages.OperandTexts, so it takes whatever
        /// that member holds the first time this class is touched.
        /// </summary>
        private static UiMessages.OperandMessages defaultTarget = UiMessages.OperandTexts;
        /// <summary>
        /// Public, mutable and shared, so any code that adds to or clears it changes the list that
        /// every other user sees.
        /// </summary>
        public static List<InstEx> insts = new List<InstEx>();

        public static InstFindDict oDict = new InstFindDict();
        /// <summary>
        /// Keyed by integer instruction code. A dictionary throws on a duplicate key when Add is
        /// used, so each code can map to only one string.
        /// </summary>
        public static Dictionary<int, string> InstructionCodes_X86 = new Dictionary<int, string>();

        /// <summary>
        /// These array fields have no initializer, so they stay null until something assigns them.
        /// Code that reads them must allow for that.
        /// </summary>
        public static Dll_InstCodeStrStruct[] Dll_InstCodeStrList;//调用动态库
        public static Dll_InstCodeStrStruct[] Dll_InstCodeStrList_X86;//调用动态库
        public static Dll_InstStrRowSpanStruct[] Dll_InstStrRowSpanList;//调用动态库

        /// <summary>
        /// These three dictionaries start empty when the type loads. They are public fields, so a
        /// caller could still replace them with another instance or with null.
        /// </summary>
        public static Dictionary<string, string> InstList = new Dictionary<string, string>();
        public static Dictionary<string, int> POUList = new Dictionary<string, int>();
        public static Dictionary<string, string> InstNormalList = new Dictionary<string, string>();

        /// <summary>
        /// The percent sign is not a regex metacharacter, so this pattern matches the literal text
        /// %pl% wherever it appears.
        /// </summary>
        private static Regex instRegex = new Regex("%pl%");

        /// <summary>
        /// The ref parameter has the same name as the static field InstNormalList and hides it.
        /// Inside this method, the name refers to whatever dictionary the caller passed, not the
        /// static field.
        /// </summary>
        public static void AddToList(ref Dictionary<string, string> InstNormalList, string strAdd, string sDesc)
        {
        }

        internal static bool IsInstMatch(ProjectWorkspace workspace, string instStr)
        {
            return true;
        }

        internal static bool IsValidInstName(string instStr)
        {
            return true;
        }

        internal static string ResolveInstCode(string instStr, string series)
        {
            return default(string);
        }

        internal static string FormatOperand(string operand, int index)
        {
            return default(string);
        }

        internal static Dictionary<string, string> BuildInstGroups(ref List<string> groupNames, ref Dictionary<string, List<string>> groups)
        {
            return default(Dictionary<string, string>);
        }

        /// <summary>
        /// 这个是指令自动补全菜单的加载
        /// </summary>
        /// <param name="pou"></param>
        /// <param name="pouNotice"></param>
        public static void InitAutocompleteMenuPouVar(POUInfo pou, PouNoticeUtility pouNotice)
        {
        }

        /// <summary>
        /// 这个是指令自动补全菜单的加载
        /// </summary>
        /// <param name="type"></param>
        /// <param name="pouNotice"></param>
        /// <param name="iLadID"></param>
        /// <param name="isCCode">是否为C语言指令, 以和PLC的指令区分</param>
        public static void InitAutocompleteMenu(AutocompleteMenuType type, PouNoticeUtility pouNotice, int iLadID = -1, bool isCCode = false)
        {
        }

        private static void AddCommonNotices(PouNoticeUtility pouNotice)
        {
        }

        private static void AddTimerNotices(PouNoticeUtility pouNotice)
        {
        }

        private static void AddCounterNotices(PouNoticeUtility pouNotice)
        {
        }

        private static void AddCompareNotices(PouNoticeUtility pouNotice)
        {
        }

        private static void AddMathNotices(PouNoticeUtility pouNotice, int iLadID = -1)
        {
        }

        private static void AddDataInfoNotice(DataInfo dataInfo, int iLadID, PouNoticeUtility pouNotice)
        {
        }

        private static void AddMoveNotices(PouNoticeUtility pouNotice)
        {
        }

        private static void AddPouNotices(POUInfo pou, PouNoticeUtility pouNotice)
        {
        }

        /// <summary>
        /// 这个是指令自动补全菜单的加载
        /// </summary>
        /// <param name="iLadID"></param>
        /// <param name="pouNotice"></param>
        /// <param name="isCCode">是否为C语言指令, 以和PLC的指令区分</param>
        private static void AddRegisterNotices(int iLadID, PouNoticeUtility pouNotice, bool isCCode = false)
        {
        }

        private static void AddBitNotices(PouNoticeUtility pouNotice, bool isCCode = false)
        {
        }

        private static void AddFlowNotices(PouNoticeUtility pouNotice)
        {
        }

        private static void AddStringNotices(PouNoticeUtility pouNotice)
        {
        }

        private static void AddConvertNotices(PouNoticeUtility pouNotice)
        {
        }

        private static void CollectVarInfo(VarInfoStruct varInfo, bool isGlobal, ref Dictionary<string, AutoCompleteVarInfo> varDict, PouNoticeUtility pouNotice)
        {
        }

        private static void CollectPouVarInfo(POUInfo pou, int iLadID, ref Dictionary<string, AutoCompleteVarInfo> varDict, PouNoticeUtility pouNotice)
        {
        }

        internal static void LoadInstTables()
        {
        }

        internal static void LoadX86Codes()
        {
        }

        internal static void LoadDllStructs()
        {
        }

        internal static void LoadInstInfos()
        {
        }

        internal static void LoadPouTables()
        {
        }

        private static void ResetCaches()
        {
        }

        /// <summary>
        /// 检查指令位类型数组是否仅包含T和C类型
        /// 兼容性处理：对于P系列机型，多个指令支持定时器线圈号。对于这些指令，讲定时器线圈也修改为原来的1000+的地址进行存储。
        /// </summary>
        /// <param name="bitArray"></param>
        /// <returns></returns>
        public static bool CheckOnlyHaveTOrC(InternalRegTypeEnum[] bitArray)
        {
            return true;
        }

        /// <summary>
        /// 查询结果是否与自己预想的一致
        /// </summary>
        /// <returns></returns>
        public static bool CheckInfoDiffFromFind()
        {
            return true;
        }

        public static void CheckFindDiff()
        {
        }

        public static bool GetOtherInfoExALL(string strNode, InstInfoStruct infoStruct)
        {
            return default(bool);
        }

        /// <summary>
        /// Results come back through four lists passed by ref, one per parameter, so the method may
        /// fill the caller's lists or replace them with new instances.
        /// </summary>
        public static void GetDataType( ref List<OperandEx.DataType> listWord,  ref List<OperandEx.DataType> listDWord,  ref List<OperandEx.DataType> listQWord,  ref List<OperandEx.DataType> listBit)
        {
        }


        public static bool GetExistInfo(string strV, InstInfoStruct instInfo)
        {
            return default(bool);
        }

        private static void InitInstLookup()
        {
        }

        internal static int CompareInstNames(string instStr, string otherStr)
        {
            return default(int);
        }
        /// <summary>
        /// 获取指令实例ID
        /// </summary>
        /// <param name="instStr"></param>
        /// <returns></returns>
        internal static int GetInstCode(string instStr)
        {
            return default(int);
        }

        /// <summary>
        /// 获取指令静态属性信息
        /// </summary>
        /// <param name="nInstCode"></param>
        /// <returns></returns>
        internal static InstInfoStruct FindInstInfo(int nInstCode)
        {
            return default(InstInfoStruct);
        }

        /// <summary>
        /// Follows the Try pattern. The out parameter must be assigned on every path before the
        /// method returns, so callers can read info even when the result is false.
        /// </summary>
        internal static bool TryFindInstInfo(int nInstCode, out InstInfoStruct info)
        {
            info = default(InstInfoStruct);
            return default(bool);
        }
        /// <summary>
        /// 获取指令隶属系列，用于C语言编译的LIB
        /// </summary>
        /// <param name="nInstCode"></param>
        /// <returns></returns>
        internal static string GetInstName(int nInstCode)
        {
            return default(string);
        }

        internal static List<string> GetInstNameList()
        {
            return default(List<string>);
        }

        internal static TreeNode BuildInstTree()
        {
            return default(TreeNode);
        }

        private static bool IsVarTypeMatch(VarDataInfo varInfo)
        {
            return true;
        }

        private static bool IsVarNameMatch(VarDataInfo varInfo)
        {
            return true;
        }

        private static int ComparePouInfo(POUInfo x, POUInfo y)
        {
            return 0;
        }

        /// <summary>
        /// Structs in C# default to sequential layout with an Ansi character set. The native side
        /// therefore sees a fixed 30-byte string buffer followed by a 16-bit code, in that order.
        /// </summary>
        public struct Dll_InstCodeStrStruct //指令码和指令助记符结构体，供外部dll调用
        {
            /// <summary>
            /// ByValTStr embeds the string inline in a buffer of SizeConst characters, and that
            /// buffer includes the terminating null. A mnemonic longer than 29 characters is cut
            /// short when marshaled.
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 30)]
            public string InstStr;
            /// <summary>
            /// UInt16 limits instruction codes passed to the native side to the range 0 to 65535.
            /// </summary>
            public UInt16 InstCodeNo;
        };


        /// <summary>
        /// 供外部dll调用
        /// </summary>
        public struct Dll_InstStrRowSpanStruct
        {   
            /// <summary>
            /// 指令助记符
            /// </summary>
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 30)]
            public string InstStr;

            /// <summary>
            /// 行跨度
            /// </summary>
            public UInt16 RowSpan;
        };
    }
}
