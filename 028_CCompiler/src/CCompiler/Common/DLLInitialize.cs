/*
 * Exposes static delegate slots through which outside code supplies compiler services: name
 * checks, system-register handling, tool and source paths, CPU selection, an object cache and x86
 * compile routines. Each slot starts null and must be assigned before it is called; calling an
 * unset slot throws a NullReferenceException.
 */
using System;
using System.Collections.Generic;
using CCompiler.File;
using ELF;

namespace CCompiler.Common
{
    public partial class DLLInitialize
    {
        /// <summary>
        /// In Func the last type argument is the result, so these two slots take a bool and return
        /// a string.
        /// </summary>
        public static Func<bool, string> CheckNameAsTCmd;
        public static Func<bool, string> CheckSourceNameConflict;
        public static Action<byte[]> CheckNeedCompileSysRegFromObj;
        public static Func<List<string>> GetSysRegList;
        public static Func<string, string> GetFuncDefine;
        public static Func<string, string> GetFuncDefineHeader;
        public static Action<bool> SetNeedCompileSysReg;
        public static Func<bool> IsM16C_32_Addr;
        public static Func<string> GetGCCToolPath;
        public static Func<string> GetCODE_C;
        public static Func<string> GetFLOAT;
        public static Func<int> ArmCpu;
        public static Action<int> ChangeCpu;
        public static Ref2Func<bool, string, byte[]> GetObjFromCache;
        public static Action<string> AddObjToCache;
        public static Ref4Func<bool,CSource,CHeaderList,Hardware.CPUType, string> CompileFuncB_x86;
        public static Ref3Func<bool, string, Hardware.CPUType,string> CompilePOUFile_x86;

        public static void Init(string nation, string compilePath)
        {
        }

    }
}
