/*
 * Loads a list of library usage records from a file path and reports the outcome as an
 * ErrCodeEnum. ReadFromFile checks that the file exists, hands parsing to
 * IECPOULibraryUsingInfo.LoadLibrary, and passes the loaded list out only on success; every
 * failure path sets the out list to null.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using PeltaRo.App.Common;

namespace IEC_POU_Library.Core
{
    [Serializable]
    //序列化库的信息
    public class SerialLibraryUsingInfo
    {
        public int Version;
        public List<IECPOULibraryUsingInfo> LibraryInfo;

        public bool WriteToFile(string path, List<IECPOULibraryUsingInfo> libraryInfo)
        {
            return true;
        }

        // <summary>
        // 读取文件
        // </summary>
        // <param name="path">文件路径</param>
        // <param name="libraryInfo"></param>
        // <returns>返回值：如果读取文件失败返回AccessFileFailed，找不到文件返回ProjectNotFound，如果成功，则返回SUCCESS</returns>
        public ErrCodeEnum ReadFromFile(string path, out List<IECPOULibraryUsingInfo> libraryInfo)
        {
            //根据路径获取库集合
            List<IECPOULibraryUsingInfo> LibraryInfoList;
            string TempPath = path;
            //如果文件存在
            if (File.Exists(TempPath))
            {
                // Whatever non-SUCCESS code LoadLibrary returns is replaced by AccessFileFailed,
                // so callers cannot tell one load failure from another.
                ErrCodeEnum errCode = IECPOULibraryUsingInfo.LoadLibrary(out LibraryInfoList, TempPath);
                if (errCode != ErrCodeEnum.SUCCESS)
                {
                    libraryInfo = null;
                    return ErrCodeEnum.AccessFileFailed;
                }
            }
            else
            {
                // File.Exists also returns false for a null, empty or malformed path, so those
                // inputs end here with ProjectNotFound instead of throwing.
                libraryInfo = null;
                return ErrCodeEnum.ProjectNotFound;
            }

            // Reached only when the file exists and LoadLibrary returned SUCCESS.
            libraryInfo = LibraryInfoList;

            return ErrCodeEnum.SUCCESS;
        }

    }
}
