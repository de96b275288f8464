/*
 * Collects static helpers for files, directories, processes and logging, plus kernel32 imports for
 * _lopen and CloseHandle with their flag and error constants. None of the managed methods touches
 * the disk or a process, and none calls another method or the imports. Every bool method returns
 * true, every string or string-array method returns null, every int method returns 0, and every
 * void method returns at once, whatever the arguments. Each managed method is marked NoInlining,
 * so the JIT keeps it as its own call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;

namespace CanOpen_V2.Utility
{
    /// <summary>
    /// Static class with no instances; the only stored values are the read-only flags and
    /// HFILE_ERROR, so concurrent calls share nothing that changes.
    /// </summary>
    public static class FileHelper
    {
        /// <summary>
        /// Opens a file with the Win32 _lopen call; the path is marshaled as an ANSI string, the
        /// DllImport default, and the result is a file handle or HFILE_ERROR on failure.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern System.IntPtr _lopen(string lpPathName, int iReadWrite);//文件句柄操作
        /// <summary>
        /// Releases a handle from _lopen and returns false if the handle is not valid; each
        /// successful open needs one matching close.
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(System.IntPtr hObject);//文件关闭
        /// <summary>
        /// Access flag for iReadWrite, combined with a share flag by bitwise OR: OF_READWRITE |
        /// OF_SHARE_DENY_NONE gives 0x02 | 0x40 = 0x42.
        /// </summary>
        public const int OF_READWRITE = 2; //文件可写操作
        /// <summary>
        /// Share flag that does not deny other opens of the file read or write access.
        /// </summary>
        public const int OF_SHARE_DENY_NONE = 0x40; //文件共享模式
        /// <summary>
        /// IntPtr cannot be const, so the failure value is static readonly; an _lopen result is
        /// compared to it with ==.
        /// </summary>
        public static readonly System.IntPtr HFILE_ERROR = new System.IntPtr(-1);//文件异常句柄

        /// <summary>
        /// 目录判断是否存在
        /// </summary>
        /// <param name="directoryPath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsExistDirectory(string directoryPath)
        {
            // Returns true for any path, including null or an empty string, without looking at the
            // disk.
            return true;
        }

        //目录创建
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CreateDirectory(string path, bool isHiden)
        {

        }

        /// <summary>
        /// 目录是否可见-不可见,可见
        /// </summary>
        /// <param name="directoryPath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetDirVisiable(string directoryPath)
        {
           
        }

        /// <summary>
        /// 文件是否可见-不可见，可见
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void SetFileVisiable(string filePath)
        {

        }

        //删除文件
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool delFile(string path)
        {
            return true;
        }

        /// <summary>
        /// 获取当前目录下的文件名称 Get_FileName
        /// </summary>
        /// <param name="directoryPath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] GetFileNames(string directoryPath)
        {
            // Returns null rather than an empty array, so a foreach over the result throws
            // NullReferenceException unless the caller checks for null first.
            return null;
        }


        /// <summary>
        /// 获取当前目录下的文件夹名称 Get_DirectoryName
        /// </summary>
        /// <param name="directoryPath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] GetDirectories(string directoryPath)
        {
            return null;
        }


        /// <summary>
        /// 获取文件名称
        /// </summary>
        /// <param name="directoryPath">文件路径</param>
        /// <param name="searchPattern">文件查询模式，如（*.txt）</param>
        /// <param name="isSearchChild">是否查找子目录</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] GetFileNames(string directoryPath, string searchPattern, bool isSearchChild)
        {
            // The pattern and the child-search flag are not read; the result is null for every
            // combination.
            return null;
        }
        /// <summary>
        /// 是否有文件或者文件夹
        /// </summary>
        /// <param name="directoryPath"></param>
        /// <param name="searchPattern"></param>
        /// <param name="isSearchChild"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Contains(string directoryPath, string searchPattern, bool isSearchChild = false)
        {
            // isSearchChild defaults to false when left out, but no argument changes the result.
            return true;
        }

        /// <summary>
        /// 目录是否为空
        /// </summary>
        /// <param name="directoryPath"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsEmptyDirectory(string directoryPath)
        {
            // True for every path, so a path that does not exist is reported as an empty
            // directory.
            return true;
        }


        /// <summary>
        /// 从一个目录拷贝到另一个目录
        /// </summary>
        /// <param name="varFromDirectory">拷贝源</param>
        /// <param name="varToDirectory">目的地</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CopyFolder(string varFromDirectory, string varToDirectory)
        {

        }

        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        /// <param name="filePath">文件的路径</param>
        /// <returns>是否存在(true/false)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsExistFile(string filePath)
        {
            // This check, IsExistFileEx and ExistsFile all return true for the same input, so
            // choosing one over another changes nothing.
            return true;
        }

        /// <summary>
        /// 判断文件是否存在指定时间
        /// </summary>
        /// <param name="filePath">文件的路径</param>
        /// <returns>是否存在(true/false)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsExistFileEx(string filePath)
        {
            return true;
        }

        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        /// <param name="FilePath">文件目录</param>
        /// <returns>是否存在(true/false)</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool ExistsFile(string FilePath)
        {
            return true;
        }
        //创建文件 Create_File
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CreateFile(string FilePath)
        {
            // Reports that the file was created while creating nothing, so a later ReadText on
            // that path still gets null.
            return true;
        }
        /// <summary>
        /// 删除目录下所有文件
        /// </summary>
        /// <param name="varFromDirectory">拷贝源</param>
        /// <param name="varToDirectory">目的地</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void DeleteFolderFiles(string varFromDirectory, string varToDirectory)
        {

        }


        /// <summary>
        /// 获取文件的名称
        /// </summary>
        /// <param name="filePath">文件的路径</param>
        /// <returns>文件名</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFileName(string filePath)
        {
            return null;
        }


        /// <summary>
        /// 获取文件的行数
        /// </summary>
        /// <param name="filePath">文件的路径</param>
        /// <returns>文件的行数</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetLineCount(string filePath)
        {
            // Returns 0 for every path, so an empty file and a missing file give the same count.
            return 0;
        }

        /// <summary>
        /// 获取文件的大小
        /// </summary>
        /// <param name="filePath">文件的路径</param>
        /// <returns>文件的大小</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static int GetFileSize(String filePath)
        {
            // The size is typed int and is 0 for any path.
            return 0;
        }

        /// <summary>
        /// 获取目录名称
        /// </summary>
        /// <param name="directoryPath">文件路径</param>
        /// <param name="searchPattern">文件查询模式，如（*.txt）</param>
        /// <param name="isSearchChild">是否查找子目录</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string[] GetDirectories(string directoryPath, string searchPattern, bool isSearchChild)
        {
            return null;
        }

        /// <summary>
        /// 将文本内容写入文本文件
        /// </summary>
        /// <param name="filePath">文件的路径</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void WriteText(string filePath, string text, Encoding encoding)
        {

        }

        /// <summary>
        /// 将文本文件的所有内容读出来
        /// </summary>
        /// <param name="filePath">文件的路径</param>
        /// <returns>文本内容</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadText(string filePath)
        {
            // Returns null, not an empty string; concatenation treats it as empty, but reading its
            // Length throws.
            return null;
        }


        /// <summary>
        /// 将新内容追加到文本文件的末尾
        /// </summary>
        /// <param name="filePath">文件的路径</param>
        /// <param name="content">新的内容</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void AppendText(string filePath, string content)
        {

        }

        /// <summary>
        /// 复制文件，如果目标文件所在的文件夹不存在，则会自动创建该目录
        /// </summary>
        /// <param name="sourceFilePath">源文件路径</param>
        /// <param name="destFilePath">目标文件路径</param>
        /// <returns>成功/失败</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Copy(string sourceFilePath, string destFilePath)
        {
            // Returns true without creating the target folder or copying anything.
            return true;
        }


        /// <summary>
        /// 移动文件，如果目标文件所在的文件夹不存在，则会自动创建该文件夹
        /// </summary>
        /// <param name="sourceFilePath">源文件路径</param>
        /// <param name="destFilePath">目标文件路径</param>
        /// <returns>成功/失败</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool Move(string sourceFilePath, string destFilePath)
        {
            return true;
        }


        /// <summary>
        /// 获取不包含扩展名的文件名
        /// </summary>
        /// <param name="filePath">文件的路径</param>
        /// <returns>不包含扩展名的文件名</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetFileNameNoExtension(string filePath)
        {
            return null;
        }

        /// <summary>
        /// 获取文件的扩展名(包含“.”号)
        /// </summary>
        /// <param name="filePath">文件的路径</param>
        /// <returns>文件的扩展名</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetExtension(string filePath)
        {
            // Null for any input, so comparing the result with a string such as ".txt" using == is
            // always false.
            return null;
        }

        /// <summary>
        /// 获取文件大小单位
        /// </summary>
        /// <param name="size">大小</param>
        /// <returns>单位</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToFileSize(long size)
        {
            return null;
        }



        /// <summary>
        /// 清除空目录
        /// </summary>
        /// <param name="sDirectoryPath">要清除的目录</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void KillEmptyDirectory(string sDirectoryPath)
        {

        }

        /// <summary>
        /// Both sides of a hash comparison come back null, so GetMD5HashFromFile(a) ==
        /// GetMD5HashFromFile(b) is true for any two paths.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMD5HashFromFile(string filePath)
        {
            return null;
        }

        //判断目录是否存在
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void judgeDirectoryIsExist(string directoryPath)
        {

        }

        //获取父目录
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string getParentDirectory(string path)
        {
            // Null for every path, including one with no parent such as a drive root.
            return null;
        }

        //删除带属性的文件夹
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool delReadonlyDir(string dirPath)
        {
            // True for every path; no attributes are cleared and nothing is deleted.
            return true;
        }

        /// <summary>
        /// 删除目录中所有文件(包括子文件夹)
        /// </summary>
        /// <param name="dirPath">需操作的目录</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool delDirectoryFiles(string dirPath)
        {
            return true;
        }

        /// <summary>
        /// None of the five arguments is read: delList keeps its entries and the version strings
        /// are not compared.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CopyFile(string sourcePath, string savePath, List<string> delList, string sVersion, string tVersion)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int GetLevel(string c)
        {
            return 0;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetVersionName(string versionName)
        {
            return null;
        }


        /// <summary>
        /// The three lists passed in are neither read nor changed.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CopyOldToNew(string sourcePath, string savePath, List<string> delList, string sVersion, string tVersion, List<string> strList, List<string> svrFiles)
        {
            return true;
        }



        /// <summary>
        /// Reports every path as occupied, so a check on this result always takes the in-use
        /// branch.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool IsFileOccupied(string filePath)
        {

            return true;
        }

        //判断目录中 文件是否被占用
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string isDirHasFileOccupied(string dirPath)
        {
            return null;
        }

        //判断文件是否被关联的程序占用
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string isProgramOccupied(string dirPath, string callBackProgram)
        {
            // Neither the directory nor the program name is read.
            return null;
        }

        /// <summary>
        /// The batch path and content are ignored and no file is written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void createBatFile(string batPath, string content)
        {

        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetPathVolume(string filePath)
        {
            return null;
        }

        /// <summary>
        /// 清理buffering 缓存
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool FlushFileBuffers()
        {
            // A managed method with no arguments and no DllImport, so it is distinct from the
            // Win32 call of the same name; it flushes nothing.
            return true;
        }


        /// <summary>
        /// Returns at once; the log name and text are not written anywhere.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void writeLogFile(string logFileName, string logInfor)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool CheckProcess(string processName)
        {
            return true;
        }
        /// <summary>
        /// Reports success for any name; no process is ended.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool KillProcess(string processName)
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetProcessPath(string processName)
        {
            return null;
        }

        /// <summary>
        /// The list is passed by ref but neither reassigned nor changed, so the caller's reference
        /// and entries stay as they were.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool checkFileInProcess(string fileName, ref List<string> processList)
        {
            return true;
        }
    }
}
