using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;

namespace EipAdpater.Crtl
{
    // 工具类
    public static class ToolHelper
    {
        // 获取系统库目录
        public static string SysLibPath()
        {
            return GetLibPath();
        }
        // 获取用户库目录
        public static string UesrLibPath()
        {
            return GetLibPath();

        }

        // 获取所有库目录
        public static string AllLibPath()
        {
            return GetLibPath();

        }

        /// <summary>
        /// The path depends on the process's current directory, not on where the program is
        /// installed, so it changes if the working directory changes. All three library path
        /// methods return this same path.
        /// </summary>
        private static string GetLibPath()
        {
            string path = Environment.CurrentDirectory + @"\Lib";
            return path;
        }

        /// <summary>
        /// Sting Is Not Chinese
        /// </summary>
        /// <param name="p_str"></param>
        /// <returns></returns>
        public static bool IsNotChinese(string p_str)
        {

            // The match needs the whole string to be in the range U+0391 to U+FFE5, so mixed text
            // counts as not Chinese. A null string makes Regex.IsMatch throw.
            string pattern = @"^[\u0391-\uFFE5]+$";

            if (Regex.IsMatch(p_str, pattern))

            {

                return false;

            }

            return true;
        }
        #region 简单工具类

        /// <summary>
        /// T must be serializable with XmlSerializer. Only public read/write members survive the
        /// copy, so read-only properties such as DataVersion are not carried over.
        /// </summary>
        public static T DeepCopyByXml<T>(T obj)
        {
            XmlSerializer xs = new XmlSerializer(typeof(T));
            MemoryStream stream = new MemoryStream();
            xs.Serialize(stream, obj);
            stream.Position = 0;

            return (T)xs.Deserialize(stream);

        }
        /// <summary>
        /// 遍历文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="extName"></param>
        /// <param name="lst"></param>
        /// <returns></returns>
        public static List<System.IO.FileInfo> GetFiles(string path, string extName, List<System.IO.FileInfo> lst)
        {
            DirectoryInfo direction = new DirectoryInfo(path);
            FileInfo[] files = direction.GetFiles("*.*", SearchOption.TopDirectoryOnly);
            for (int i = 0; i < files.Length; i++)
            {
                // The extension must match exactly, including the leading dot and letter case, for
                // example ".xml".
                if (files[i].Extension == extName)
                    lst.Add(files[i]);
            }
            return lst;
        }
        /// <summary>
        /// 遍历文件
        /// </summary>
        /// <param name="path"></param>
        /// <param name="extName"></param>
        /// <param name="lst"></param>
        /// <returns></returns>
        public static List<System.IO.FileInfo> GetFilesAll(string path, string extName, List<System.IO.FileInfo> lst)
        {
            DirectoryInfo direction = new DirectoryInfo(path);
            FileInfo[] files = direction.GetFiles("*.*", SearchOption.AllDirectories);
            for (int i = 0; i < files.Length; i++)
            {
                if (files[i].Extension == extName)
                    lst.Add(files[i]);
            }
            return lst;
        }
        /// <summary>
        /// 复制目录
        /// </summary>
        /// <param name="sourceFilePath"> 源目录</param>
        /// <param name="targetFilePath"> 目标目录</param>
        public static void CopyFilefolder(string sourceFilePath, string targetFilePath)
        {
            // Any error, such as a file that is locked or access that is denied, is ignored and
            // can leave a partial copy. Hidden subfolders are skipped, while hidden files are
            // still copied.
            try
            {
                if (Directory.Exists(sourceFilePath) == false)
                    return;
                if (Directory.Exists(targetFilePath) == false)
                    Directory.CreateDirectory(targetFilePath);
                {
                    DirectoryInfo directoryInfo = new DirectoryInfo(sourceFilePath);
                    FileSystemInfo[] fileSystemInfos = directoryInfo.GetFileSystemInfos();
                    foreach (FileSystemInfo fileSystemInfo in fileSystemInfos)
                    {
                        if (fileSystemInfo is FileInfo)
                        {
                            FileInfo fileInfo = (FileInfo)fileSystemInfo;
                            File.Copy(fileInfo.FullName, targetFilePath + "\\" + fileInfo.Name, true);
                        }
                        else
                        {
                            if ((fileSystemInfo.Attributes & FileAttributes.Hidden) != FileAttributes.Hidden)
                                ToolHelper.CopyFilefolder(fileSystemInfo.FullName, targetFilePath + "\\" + fileSystemInfo.Name);
                        }
                    }
                }
            }
            catch
            {
                ;
            }
            return;
        }

        /// <summary>
        /// 复制单个文件
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <param name="destinationFileName"></param>
        /// <returns></returns>
        public static bool CopyFile(string sourceFileName, string destinationFileName)
        {

            /** 如果目标文件的目录不存在，则创建它，否则创建文件会抛出异常！ */
            DirectoryInfo jDestDIr = new DirectoryInfo(destinationFileName);
            if (!jDestDIr.Parent.Exists)
            {
                jDestDIr.Parent.Create();
            }
            FileInfo jFile = new FileInfo(sourceFileName);
            if (!jFile.Exists)
            {
                return false;
            }
            else
            {
                jFile.CopyTo(destinationFileName);
            }
            return true;
        }

        /// <summary>
        /// 检查input是否满足IP地址
        /// </summary>
        /// <param name="ipAddress"></param>
        /// <returns></returns>
        public static bool ValidateIPAddress(string ipAddress)
        {
            try
            {
                string[] sAryIp = ipAddress.ToString().Split('.');
                if (sAryIp.Length != 4)
                {
                    return false;
                }
                else
                {
                    int iOutResult1 = -1;
                    int iOutResult2 = -1;
                    int iOutResult3 = -1;
                    int iOutResult4 = -1;

                    if (!int.TryParse(sAryIp[0], out iOutResult1)
                        || !int.TryParse(sAryIp[1], out iOutResult2)
                        || !int.TryParse(sAryIp[2], out iOutResult3)
                        || !int.TryParse(sAryIp[3], out iOutResult4)
                        )
                        return false;

                    if (iOutResult1 < 0 || iOutResult1 > 255
                        || iOutResult2 < 0 || iOutResult2 > 255
                        || iOutResult3 < 0 || iOutResult3 > 255
                        || iOutResult4 < 0 || iOutResult4 > 255
                        )
                        return false;
                }
                return true;
            }
            catch
            {
                ;
            }
            return false;
        }
        #endregion
        #region 序列化操作



        /// <summary>
        /// 加载对象
        /// </summary>
        /// <typeparam name="DataType"></typeparam>
        /// <param name="filePath"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool LoadXml<DataType>(string filePath, ref DataType data)
        {
            // On any failure data keeps its earlier value and the method returns false.
            if (!File.Exists(filePath))
                return false;
            try
            {
                using (var fsDeserialization = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    XmlSerializer xmlS = new XmlSerializer(typeof(DataType));
                    data = (DataType)xmlS.Deserialize(fsDeserialization);
                }
                return true;
            }
            catch
            {
            }
            return false;
        }
        /// <summary>
        /// 保存对象
        /// </summary>
        /// <typeparam name="Datatype"></typeparam>
        /// <param name="filePath"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static bool SaveXml<Datatype>(string filePath, Datatype data)
        {
            // FileMode.Create empties an existing file first, so a failed serialize can leave it
            // truncated.
            try
            {
                XmlSerializer xmlS = new XmlSerializer(typeof(Datatype));
                using (var fsSerialization = new FileStream(filePath, FileMode.Create, FileAccess.Write))
                {
                    xmlS.Serialize(fsSerialization, data);
                    fsSerialization.Close();
                }
                return true;
            }
            catch
            {
                ;
            }
            return false;
        }
        #endregion
    }
}
