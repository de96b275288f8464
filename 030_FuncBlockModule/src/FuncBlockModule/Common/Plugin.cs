/*
 * Exposes the module's services to the host as public static delegate fields, which Init binds to
 * routines in Tools, Config, CHelper, ExceptionManager, LibraryFile, FMVersion and the UI classes.
 * Init must run before the host calls any field it assigns, since until then those fields are
 * null. Init leaves CheckLad, Encrypt, Decrypt, GetProjectIsEncrypt, CheckNameAsTCmd and
 * GetIECCommonData unassigned. Before binding the delegates, Init also sets up the tool and
 * command tables, the working directory, FunctionModule's static C build settings and the library
 * command table.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;

using WeifenLuo.WinFormsUI.Docking;

using CCompiler.Common;

using Support;
using Support.POUInfoNS;
using Support.Serial;
using Support.TaskNS;
using Support.InstInfoNS;

using FuncBlockModule.Core;
using FuncBlockModule.Core.FunctionLibraryNS;
using FuncBlockModule.UI.UIManager;
using FuncBlockModule.Common.ExceptionLogProcessing;

using Logging.LogManager;

using IEC_POU_Compile;
using CSourceEditor;

using AnonAddress.Core;
#endregion

#pragma warning disable 1591

namespace FuncBlockModule.Common
{
    /// <summary>
    /// FuncBlockModule向外提供接口访问的内部类
    /// </summary>
    public class Plugin
    {
        /// <summary>
        /// In DefineDelegate.Func the first type argument is the result, as the bindings in Init
        /// show: Func&lt;string&gt; for the path getters, and Func&lt;DialogResult, string&gt; for
        /// ShowAskMsg, which takes the message text and returns the dialog result.
        /// </summary>
        public static DefineDelegate.Func<DockPanel> GetMainFormDock;
        public static DefineDelegate.Action<TreeView, TreeNode> HideTreeViewNode;
        public static DefineDelegate.Action<string> AddMsg;
        public static DefineDelegate.Action<string> ShowErrMsg;
        public static DefineDelegate.Action<string> ShowInfoMsg;
        public static DefineDelegate.Func<DialogResult, string> ShowAskMsg;
        public static DefineDelegate.Func<int, string, string> ReadIntValue;
        public static DefineDelegate.Func<string, string, string> ReadStringValue;
        public static DefineDelegate.Action<string, string, string> WriteStringValue;
        public static DefineDelegate.Action SetNeedSaveSource;
        public static DefineDelegate.Action SetNeedSaveHeader;
        public static DefineDelegate.Action SetNeedSaveCLib;
        public static DefineDelegate.Func<string> GetCompilePath;
        public static DefineDelegate.Func<string> GetSaveSourcePath;
        public static DefineDelegate.Func<string> GetSaveHeaderPath;
        public static DefineDelegate.Func<string> GetLangFolder;
        public static DefineDelegate.Func<string> GetSaveZipFolder;
        public static DefineDelegate.Func<string> GetTOOL_INC;
        public static DefineDelegate.Func<bool> GetProjectIsEncrypt;
        public static DefineDelegate.Func<string> GetHardware;
        public static DefineDelegate.Func<bool,object,string> WriteObjectToBinXMLFile;
        public static DefineDelegate.Func<bool, object, string> WriteObjectToTextXMLFile;
        public static DefineDelegate.Ref1Func<bool, object, string> ReadObjectFromBinXMLFile;
        public static DefineDelegate.Ref1Func<bool, object, string> ReadObjectFromTextXMLFile;
        public static DefineDelegate.Ref1Func<bool, object, Stream> ReadObjectFromStreamTextXMLFile;
        public static DefineDelegate.Ref1Func<bool, object, Stream> ReadObjectFromBinStream;
        public static DefineDelegate.Ref2Func<bool, object, byte[]> WriteObjectToBinStream;
        public static DefineDelegate.Ref2Func<bool, string, byte[]> GetObjFromCache;
        public static DefineDelegate.Action<string> AddObjToCache;
        public static DefineDelegate.Action<string, byte[]> WriteAllBytesForce;
        public static DefineDelegate.Action<string> DeleteDirecory;
        public static DefineDelegate.Func<byte[], string> Encrypt;
        public static DefineDelegate.Func<string, byte[]> Decrypt;
        public static DefineDelegate.Func<int, string, int> DecideVersion;
        public static DefineDelegate.Action<FunctionModule> CheckLad;
        public static DefineDelegate.Action<char[,], int, Dll_InstInfoStruct[]> CFuncEdit;
        public static DefineDelegate.Func<bool, string> CheckNameAsTCmd;
        public static DefineDelegate.Action<List<TypeInfo>, List<TypeInfo>, List<VarDataInfo>, List<POUInfo>, AnonAddrManager> GetIECCommonData;

        /// <summary>
        /// 初始化，如果有自己抛出的异常，意味着初始化失败
        /// </summary>
        /// <param name="startupPath"></param>
        /// <param name="nation"></param>
        public static void Init( string startupPath, string nation )
        {
            // Tools and the TM command list get startupPath exactly as passed, before the
            // empty-path fallback below, so they can receive null or an empty string.
            Tools.InitTools( startupPath, nation );
            Inst_TMCmdList.InitTMCmd( startupPath );

            // A null or empty path falls back to the application base directory and leaves the
            // working directory alone; any other path becomes the process working directory, which
            // every later relative path then resolves against.
            if (startupPath == null || startupPath.Length == 0)
            {
                startupPath = AppDomain.CurrentDomain.BaseDirectory;
            }
            else
            {
                Directory.SetCurrentDirectory(startupPath);
            }

            // These statics set how FunctionModule builds C sources: the include path and library
            // name come from Tools, which was initialized above, text is UTF-8, and CConstSource
            // sits under the resolved startup path.
            FunctionModule.CToolsIncludePath = Tools.TOOL_INC;
            FunctionModule.CToolsLibName = Tools.FuncBlockLibName;
            FunctionModule.CEncoding = Encoding.UTF8;
            FunctionModule.CConstSourcePath = Path.Combine( startupPath, "CConstSource" );

            ProjectLibraryManager.AllAboutCmd();

            // 在任何function之前，需要访问以下静态变量
            int Addr = InstInfo.cgAddr;
            if( InstInfo.HF == Addr )
            {
                Addr++;
            }
            else if (InstInfo.HF_HEAD == 0)
            {
                Addr++;
            }

            // From here each host delegate is bound in turn; messages and dialogs go through
            // LogManager and ExceptionManager. In between, the current Windows user name is added
            // to the CSConfig user list, and the Contains check keeps it from being added twice if
            // Init runs again.
            GetMainFormDock = new DefineDelegate.Func<DockPanel>( UIManager.MainForm );
            HideTreeViewNode = new DefineDelegate.Action<TreeView, TreeNode>( TreeViewOperation.ChangeNodeToGray );
            AddMsg = new DefineDelegate.Action<string>( ( Msg ) => LogManager.Log( Msg ) );
            ShowErrMsg = new DefineDelegate.Action<string>( ExceptionManager.ShowErrMsg );
            ShowInfoMsg = new DefineDelegate.Action<string>( ExceptionManager.ShowInfo );
            ShowAskMsg = new DefineDelegate.Func<DialogResult, string>( ExceptionManager.ShowAskMsg );
            ReadIntValue = new DefineDelegate.Func<int, string, string>( Config.ReadIntValue );
            ReadStringValue = new DefineDelegate.Func<string, string, string>( Config.ReadStringValue );
            WriteStringValue = new DefineDelegate.Action<string, string, string>( Config.WriteStringValue );
            // The users of the module's settings: the one who runs the program.
            if (!GlobalInfo.My.CSConfig.Users.Contains(Environment.UserName))
                GlobalInfo.My.CSConfig.Users.Add(Environment.UserName);
            SetNeedSaveSource = new DefineDelegate.Action( LibraryFile.NeedSaveSource );
            SetNeedSaveHeader = new DefineDelegate.Action( LibraryFile.SetNeedSaveHeader );
            SetNeedSaveCLib = new DefineDelegate.Action( LibraryFile.SetNeedSaveFuncLib );
            GetCompilePath = new DefineDelegate.Func<string>( Tools.GetCompilePath );
            GetSaveSourcePath = new DefineDelegate.Func<string>( Tools.GetSaveSourcePath );
            GetSaveHeaderPath = new DefineDelegate.Func<string>( Tools.GetSaveHeaderPath );
            GetLangFolder = new DefineDelegate.Func<string>( Tools.GetLangFolder );
            GetSaveZipFolder = new DefineDelegate.Func<string>( Tools.GetSaveZipFolder );
            GetTOOL_INC = new DefineDelegate.Func<string>( Tools.GetTOOL_INC );
            GetHardware = new DefineDelegate.Func<string>( ProgramParam.getHardware );
            WriteObjectToBinXMLFile = new DefineDelegate.Func<bool, object, string>( CHelper.WriteObjectToBinXMLFile );
            WriteObjectToTextXMLFile = new DefineDelegate.Func<bool, object, string>( CHelper.WriteObjectToTextXMLFile );
            ReadObjectFromBinXMLFile = new DefineDelegate.Ref1Func<bool, object, string>( CHelper.ReadObjectFromBinXMLFile );
            ReadObjectFromTextXMLFile = new DefineDelegate.Ref1Func<bool, object, string>( CHelper.ReadObjectFromTextXMLFile );
            // The Stream readers and the byte-array writer are bound to CHelper overloads that
            // share the file methods' names but take a Stream or a byte array.
            ReadObjectFromStreamTextXMLFile = new DefineDelegate.Ref1Func<bool, object, Stream>( CHelper.ReadObjectFromTextXMLFile );
            ReadObjectFromBinStream = new DefineDelegate.Ref1Func<bool, object, Stream>( CHelper.ReadObjectFromBinXMLFile );
            WriteObjectToBinStream = new DefineDelegate.Ref2Func<bool, object, byte[]>( CHelper.WriteObjectToBinXMLFile );
            GetObjFromCache = new DefineDelegate.Ref2Func<bool, string, byte[]>( CHelper.GetObjFromCache );
            AddObjToCache = new DefineDelegate.Action<string>( CHelper.AddObjToCache );
            WriteAllBytesForce = new DefineDelegate.Action<string, byte[]>( CHelper.WriteAllBytesForce );
            DeleteDirecory = new DefineDelegate.Action<string>( CHelper.DeleteDirecory );
            DecideVersion = new DefineDelegate.Func<int, string, int>( FMVersion.DecideVersion );
            // Each CFuncEdit call builds a new CFuncProgPOU and shows it modally. The data-cell
            // array is copied into a new List, and a null array stays null.
            CFuncEdit = new DefineDelegate.Action<char[,], int, Dll_InstInfoStruct[]>(
                    ( matrix, row, dataCell ) =>
                        new CFuncProgPOU()
                       {
                            Matrix = matrix,
                            IEC_IRow = row,
                            dataCell = dataCell == null ? null : new List<Dll_InstInfoStruct>( dataCell )
                       }.ShowDialog()
                );
        }
    }
}
