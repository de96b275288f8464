/*
 * Serializable list file recording which function libraries a project uses. WriteToFile stores
 * each library's info and origin as two parallel lists, and ReadFromFile fills this same object
 * back from the XML.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

using Support.Serial;

using FuncBlockModule.Core;
using FuncBlockModule.Core.FunctionLibraryNS;
using FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo;

#pragma warning disable 1591

namespace FuncBlockModule.SeriableFile.LibraryFile
{
    [Serializable]
    public partial class SerialCFuncLibLst
    {
        /// <summary>
        /// Copied into Version on every write.
        /// </summary>
        public const int CurVersion = 2;
        public int Version;
        public List<CFuncLibInfo> LibsInfo;
        public List<LibraryOrigin> LibraryOriginLst;

        /// <summary>
        /// 将当前文件写入到文件
        /// </summary>
        /// <param name="libs"></param>
        /// <param name="PLCName">设备型号</param>
        /// <returns></returns>
        public bool WriteToFile(Dictionary<FunctionLibrary, LibraryOrigin> libs, string PLCName)
        {
            // PLCName is used as the folder that holds the list file; Save passes the project
            // model path here.
            string filePath = FileName();
            filePath = Path.Combine(PLCName, filePath);
            // Any existing file is deleted before it is written again.
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }
            Version = CurVersion;
            LibsInfo = new List<CFuncLibInfo>();
            LibraryOriginLst = new List<LibraryOrigin>();

            foreach (FunctionLibrary lib in libs.Keys)
            {
                // Only libraries whose folder save state is ONLY_INFO_SAVE or ALL_SAVE are listed,
                // and LibsInfo[i] and LibraryOriginLst[i] always describe the same library.
                if( lib.LibFolder.SaveState == LIB_SAVE_STATE.ONLY_INFO_SAVE ||
                    lib.LibFolder.SaveState == LIB_SAVE_STATE.ALL_SAVE )
                {
                    LibsInfo.Add( lib.Info );
                    LibraryOriginLst.Add( libs[ lib ] );
                }
            }
            if (CHelper.XmlSerializeToFile(this, filePath, Encoding.UTF8))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 从文件中将信息读出来，重复写已经读出来的信息
        /// </summary>
        /// <param name="PLCName"></param>
        /// <returns></returns>
        public bool ReadFromFile(string PLCName)
        {
            string filePath = FileName();
            filePath = Path.Combine(PLCName, filePath);
            // A missing file returns false and leaves the fields untouched; otherwise the XML is
            // read into this instance, overwriting its current values.
            if (!File.Exists(filePath))
            {
                return false;
            }
            if (CHelper.XmlDeserializeFromFile(this, filePath, Encoding.UTF8))
            {
                return true;
            }
            return false;
        }
    }
}
