/*
 * LibraryIO groups static routines that load a library from a path and write one back in header,
 * body and footer parts. Each Try method sets its out values to null or default and returns true.
 * A true result therefore does not mean the outputs exist, and callers must check each one for
 * null. The three write methods take the same workspace, path, project and options, and have empty
 * bodies.
 */
using System.Collections.Generic;
using GlobalVariableTable;
using IEC_POU_Library.Core;
using LibraryModel;
using MachineControl.Workspace;
using POU;
using Support.POUInfoNS;
using TypeSystem.TypeInfoNS;
using PeltaRo.App.XCPLC;

namespace LibraryStorage
{

    /// <summary>
    /// 工程保存加载使用该类实现。
    /// </summary>
    class LibraryIO
    {

        /// <summary>
        /// One static Stopwatch is shared by every caller and thread. It is created stopped, and no
        /// method here starts, stops or reads it.
        /// </summary>
        internal static System.Diagnostics.Stopwatch LoadTimer = new System.Diagnostics.Stopwatch();

        public static bool TryLoadProject(string path, SaveModeEnum mode, bool isNeedDecrypt, out LibraryProject lib, out string msg)
        {
            // lib is null even though the method returns true, and mode and isNeedDecrypt are not
            // read.
            lib = null;
            msg = null;
            return true;
        }

        public static bool TryReadProject(string path, SaveModeEnum mode, out LibraryProject project, out string msg)
        {
            project = null;
            msg = null;
            return true;
        }

        /// <summary>
        /// encryptinfo is a struct, so it comes back zero-initialized rather than null, while the
        /// three info objects and msg are null.
        /// </summary>
        public static bool TryReadLibraryInfo(string path, out LibraryBaseInfo libinfo, out LibraryConditionInfo limitConditionInfo, out LibraryRelationInfo libRelationInfo, out EncryptInfoStruct encryptinfo, out string msg)
        {
            libinfo = null;
            limitConditionInfo = null;
            libRelationInfo = null;
            encryptinfo = default(EncryptInfoStruct);
            msg = null;
            return true;
        }

        /// <summary>
        /// All four lists come back null alongside true, so callers cannot iterate them without a
        /// null check.
        /// </summary>
        public static bool TryReadLibraryContents(string path, SaveModeEnum mode, out List<UserStructTypeTable> customStructLst, out List<GVT> systemVarLst, out List<IPOU> functionBlockLst, out List<LadModuleInfo> ladModuleLst, out string msg)
        {
            customStructLst = null;
            systemVarLst = null;
            functionBlockLst = null;
            ladModuleLst = null;
            msg = null;
            return true;
        }

        /// <summary>
        /// Reports no success flag; libobjCodeLst is set to null and lib is left unchanged.
        /// </summary>
        public static void ReadObjectCode(string libpath, LibraryProject lib, out List<LibraryObjCodeStruct> libobjCodeLst)
        {
            libobjCodeLst = null;
        }

        /// <summary>
        /// The header, body and footer writers all leave the file and project untouched.
        /// </summary>
        public static void WriteLibraryHeader(ProjectWorkspace mainform, string projPath, LibraryProject project, LibraryWriting.LibraryOptions s)
        {
        }

        public static void WriteLibraryBody(ProjectWorkspace mainform, string projPath, LibraryProject project, LibraryWriting.LibraryOptions s)
        {
        }

        public static void WriteLibraryFooter(ProjectWorkspace mainform, string projPath, LibraryProject project, LibraryWriting.LibraryOptions s)
        {
        }



    }
}
