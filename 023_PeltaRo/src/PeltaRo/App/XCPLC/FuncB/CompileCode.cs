/*
 * Static entry points that compile Lad and C source files, each returning success as a bool with
 * its message in an out or ref string. The file also holds process-wide flags and a list of Lad
 * source names. A nested cache class keeps compiled results together with their file name,
 * compiler parameters, code and header list.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Caching;
using FieldTags;
using PeltaRo.App.Common;
using PeltaRo.App.XCPLC.FuncB;

namespace PeltaRo.App.XCPLC.FuncB
{
    public class CompileCode
    {
        public const string NeedCompileSysRegAddrFlag = "NeedCompileSysRegAddr";
        /// <summary>
        /// Static and starting as true, so it is shared by every caller in the process and keeps
        /// whatever value was last set.
        /// </summary>
        public static bool IsNeedCompileSysRegAddr = true;
        /// <summary>
        /// One shared list for the whole process, so its entries persist across compiles unless
        /// they are removed.
        /// </summary>
        public static List<string> LadSrcFileNames = new List<string>();
        internal static bool TryCompile(MachineControl.Workspace.ProjectWorkspace owner, out string result)
        {
            result = null;
            return true;
        }
        public static bool CompileLadFiles(out string rtnStr, bool isReplaceCFuncAddr, bool isCached)
        {
            rtnStr = string.Empty;
            return true;
        }
        private static List<string> PrepareCSourceFileList(bool checkNeedCompile)
        {
            return null;
        }
        /// <summary>
        /// lineNum is passed by ref, so the call can change the caller's variable.
        /// </summary>
        private static bool CompileFiles(ref string lineNum, List<string> fileList, Stopwatch timer)
        {
            return true;
        }
        private static void WriteLog(Stopwatch timer, List<string> fileList)
        {
        }
        public static void CheckNeedCompileSysRegAddr(byte[] bytCode)
        {
        }
        public static string GetObjFilePath(string SourceFilePath)
        {
            return null;
        }
        public static bool CompileSource(PLCSelStruct selInfo, bool isForceCompile, string sourceFile, string cParameter, out string rtnStr)
        {
            rtnStr = string.Empty;
            return true;
        }
        private static bool Compile(bool isForceCompile, string sourceFile, string cParameter, out string rtnInfo, string rebuildIndex)
        {
            rtnInfo = null;
            return true;
        }

        /// <summary>
        /// 编译代码缓存
        /// </summary>
        public class CompiledCodeCache : Cache
        {
            /// <summary>
            /// FileName, CParameter, Code and HeaderLst carry FieldTag, while SerialNo, ObjCode and
            /// rtnInfo do not.
            /// </summary>
            [FieldTag]
            public string FileName;
            [FieldTag]
            public string CParameter;
            [FieldTag]
            public string Code;
            [FieldTag]
            public List<string> HeaderLst;
            public int SerialNo;
            public byte[] ObjCode = null;
            public string rtnInfo;
            /// <summary>
            /// Static, so one registry serves every CompiledCodeCache in the process.
            /// </summary>
            private static CacheRegistry informerCompiledCode = new CacheRegistry();

            public static bool Find(string FilePath, string CParameter, out CompiledCodeCache CompiledCode)
            {
                CompiledCode = null;
                return true;
            }
            private static List<string> ParseHeaserLst(string fileContents, string srcFileFullPath)
            {
                return null;
            }
            public static void Add(string FilePath, string CParameter, string rtnInfo)
            {
            }
        }
    }
}
