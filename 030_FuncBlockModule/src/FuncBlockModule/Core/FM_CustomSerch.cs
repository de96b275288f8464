/*
 * Implements name search and replace across the normal-type libraries held in FunctionLibraries.
 * Search walks each library's blocks, matches the search text with a studio matcher and turns each
 * hit into an FMQueryMessage through CreateQueryMessage. Replace uses the same matcher to splice
 * new text into a block's This string. It then regenerates the block's ExtParameter C code and
 * raises its Size entry. Finally it writes the code to a _FM.cpp file and into the library's
 * module.zip, and deletes the matching .obj. Both public methods log any escaping exception and
 * return an empty list.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

using Support;
using Support.Serial;

using FuncBlockModule.Common.ExceptionLogProcessing;
using FuncBlockModule.Core.FunctionLibraryNS;
using FuncBlockModule.Core.HeaderNS;
using FuncBlockModule.Core.SourceNS.FuncBlockManager;
using FuncBlockModule.Core.SourceNS.TempFuncBlockManager;
using FuncBlockModule.Core.FunctionLibraryNS.LibraryInfo;
using FuncBlockModule.SeriableFile.LibraryFile;

using CCompiler.File;

using IEC_POU_Compile;

#endregion


namespace FuncBlockModule.Core
{
    /// <summary>
    /// FunctionModule 功能块管理的类
    /// </summary>
    public partial class FunctionModule
    {        
        /// <summary>
        /// Libraries that are not normal type are skipped, and hits from all libraries collect in
        /// one list. On an exception the partial list is cleared, so the caller gets either every
        /// hit or none.
        /// </summary>
        public List<FMQueryMessage> SearchFunctionModule( string searchStr, bool isCompareAll, bool IsCaseSensitive )
        {
            List<FMQueryMessage> retMsgList = new List<FMQueryMessage>();
            try
            {
                foreach (FunctionLibrary library in FunctionLibraries.Keys)
                {
                    if(library.IsNormalType() )
                    {
                        SearchInLibrary( library, searchStr, isCompareAll, IsCaseSensitive, ref retMsgList );
                    }
                }
            }
            catch ( Exception Ex )
            {
                retMsgList.Clear();
                CLogManager.LogException( Ex );
            }
            return retMsgList;
        }

        /// <summary>
        /// Returns the first block of the first normal-type library that has any block, or null if
        /// there is none; the inner foreach only serves to fetch that first key.
        /// </summary>
        public object GetFirstSeachableObj()
        {
            foreach (FunctionLibrary library in FunctionLibraries.Keys)
            {
                if(library.IsNormalType() )
                {
                    foreach( FuncBlockModule.Core.SourceNS.FuncBlockManager.FuncBlock fb in library.Keys )
                    {
                        return fb;
                    }
                }
            }
            return null;
        }


        /// <summary>
        /// IEC blocks and null entries are skipped; each remaining block is matched by its name,
        /// and every hit is tagged with the library name.
        /// </summary>
        private void SearchInLibrary(FunctionLibrary lib, string searchStr, 
            bool isCompareAll, bool IsCaseSensitive, ref List<FMQueryMessage> msgLst)
        {
            string prjInfo = lib.Name;
            foreach (FuncBlock fb in lib.Keys)
            {
                // 如果fb为iec块
                if (fb is IECFuncBlock)
                {
                    continue;
                }
                prjInfo = lib.Name;
                object errCls = fb;
                if (fb == null)
                {
                    continue;
                }
                if (!AddSearchResult(searchStr, fb.Name, prjInfo, errCls, isCompareAll, IsCaseSensitive, ref msgLst))
                {
                    continue;
                }
            }
        }

        /// <summary>
        /// searchStr is compared with targetStr in both whole-match and partial modes.
        /// The result message's source and name both use targetCodeStr.
        /// </summary>
        private bool AddSearchResult(string searchStr, string targetStr, string targetCodeStr, object objSearched, bool isCompareAll, bool IsCaseSensitive, ref List<FMQueryMessage> msgLst)
        {
            string location;

            // 获得比较字符串
            studio matcher = new studio();
            if (!matcher.Compare(
                        searchStr,
                        targetStr,
                        targetCodeStr,
                        objSearched,
                        isCompareAll,
                        (IsCaseSensitive)? FuzzyQuery.CASE_SENSITIVE : FuzzyQuery.IGNORE_CASE,
                        out location
                    ))
            {
                return false;
            }
            // CreateQueryMessage keeps only targetCodeStr, stored as PrjInfo, and the searched
            // object, stored as errCls; it sets the row and column to 0 and FindLine to empty
            // whatever is passed here.
            FMQueryMessage fmq = CreateQueryMessage(matcher.Result, matcher.ColStart, matcher.ColEnd, targetCodeStr, location, objSearched, targetCodeStr);
            msgLst.Add(fmq);
            return true;
        }

        /// <summary>
        /// 在工程中替换一个字符串
        /// </summary>
        /// <param name="searchStr">查询字符串</param>
        /// <param name="newStr">替换的目标字符串</param>
        /// <param name="isCompareAll">是否全匹配</param>
        /// <param name="IsCaseSensitive">是否 匹配大小写</param>
        /// <returns>返回替换后的信息列表</returns>
        public List<FMQueryMessage> ReplaceFunctionModule(string searchStr, string newStr, bool isCompareAll, bool IsCaseSensitive)
        {
            List<FMQueryMessage> retMsgList = new List<FMQueryMessage>();
            try
            {
                foreach (FunctionLibrary library in FunctionLibraries.Keys)
                {
                    if( library.IsNormalType() )
                    {
                        ReplaceInLibrary( library, searchStr, newStr, isCompareAll, IsCaseSensitive, ref retMsgList );
                    }
                }
            }
            catch ( Exception Ex )
            {
                retMsgList.Clear();
                CLogManager.LogException( Ex );
            }
            return retMsgList;
        }

        private void ReplaceInLibrary(FunctionLibrary lib, string searchStr, string newStr,
            bool isCompareAll, bool IsCaseSensitive, ref List<FMQueryMessage> msgLst)
        {
            foreach (FuncBlock fb in lib.Keys)
            {
                // 如果fb为iec块
                if (fb is IECFuncBlock)
                {
                    continue;
                }

                object oSource = fb;
                string fbName = fb.Name;
                string pThis = fb.This;
                string tempFilePath = fb.SourcePtr.FilePath;
                // The output path swaps the last four characters of the source path for _FM.cpp,
                // so dir/a.cpp becomes dir/a_FM.cpp.
                string filePath = tempFilePath.Substring(0, tempFilePath.Length - 4) + "_FM.cpp";
                string Name_Param = "fb_nativeSvcNtf.cpp";
                // A block named exactly fb_nativeSvcNtf.cpp is left untouched.
                if (fbName.Equals(Name_Param))
                {
                    continue;
                }
                // A block must have entries in both Size and ExtParameter, since both are read and
                // rewritten below.
                if (!lib.data.Size.Contains(fbName) || !lib.data.ExtParameter.Contains(fbName))
                {
                    continue;
                }
                // Builds a C function from the comma-split This text. The first item becomes the
                // parameter list. Each later item T gets a line setting TPtr to this plus sizeof(
                // TDLink ), and from the third item on, plus sizeof(first item). For ["A","X","Y"]
                // this gives void name(A){ XPtr = (X *)((char *)this + sizeof( TDLink )); YPtr =
                // (Y *)((char *)this + sizeof( TDLink ) + sizeof(A)); }.
                Func<List<string>, string> transfunc = (dataStr) =>
                {
                    string result = "";
                    result += "void " + fbName + "("
                        + (dataStr.Count == 0 ? "" : dataStr[0])
                        + "){\r\n";
                    for (int i = 1; i < dataStr.Count; i++)
                    {
                        result += "\t" + dataStr[i] + "Ptr = (" + dataStr[i] + " *)((char *)this + sizeof( TDLink )" + (i == 1 ? "" : " + sizeof(" + dataStr[0] + ")") + ");\r\n";
                    }
                    result += "}\r\n";
                    return result;
                };

                // Blocks whose text does not match are skipped; on a match, pThis comes back with
                // the replacement already applied.
                if (!ReplaceAndAddResult(ref pThis, searchStr, newStr, fbName, oSource, isCompareAll, IsCaseSensitive, ref msgLst))
                {
                    continue;
                }
                fb.This = pThis;
                // Each successful replace adds 4 + 8 = 12 to the stored size, so 20 becomes 32,
                // and each later replace adds 12 again.
                lib.data.Size[fbName] = 4 + 8 + lib.data.Size[fbName];
                // A null or empty This yields "void name(){" and "}" with no pointer lines.
                lib.data.ExtParameter[fbName] = transfunc(pThis != null && pThis != "" ? pThis.Split(',').ToList() : new List<string>());
                try
                {
                    // 存储到_FM的文件中
                    Support.TaskNS.BackUpRecoverManager.AddBackUpFile( filePath, true, false );
                 
                    // The file has just been registered for backup; here it is overwritten with
                    // the generated code.
                    File.WriteAllText( filePath, lib.data.ExtParameter[fbName] );
                    // The zip entry is the int from DecideVersion as 4 bytes from BitConverter
                    // (machine byte order), followed by the code in UTF-16 (Encoding.Unicode). It
                    // replaces the entry named after the block in module.zip.
                    byte[] fbVersion = System.BitConverter.GetBytes(FuncBlockModule.Common.Plugin.DecideVersion(fb.SourcePtr.FilePath, 8));
                    List<byte> fbBytes = new List<byte>();
                    fbBytes.AddRange(fbVersion);
                    fbBytes.AddRange(System.Text.Encoding.Unicode.GetBytes(lib.data.ExtParameter[fbName]));
                    byte[] fbData = fbBytes.ToArray();
                    string fbZipFile = Path.Combine(lib.LibFolder.FolderPath, "module.zip");
                    ZipHelper.UpdateFileInZip( fbZipFile, fbName, fbData );
                    // 存储到_FM的OBJ
                    filePath = filePath.Substring(0, filePath.LastIndexOf(".")) + ".obj";
                    // The .obj with the same base name as the _FM.cpp is deleted if present.
                    if( File.Exists( filePath ) )
                    {
                        File.Delete(filePath);
                    }
                }
                catch (Exception ex)
                {
                    // A failure is shown to the user and ends the replace for the rest of this
                    // library. The in-memory This, Size and ExtParameter changes made above, and
                    // results already added, stay in place.
                    CMessageBoxException.ShowException(ex.Message + "\r\n" + ex.StackTrace);
                    return;
                }
            }
        }

        private bool ReplaceAndAddResult(ref string pThis, 
            string searchStr, 
            string newStr,
            string targetStr, object oSource,
            bool isCompareAll, bool IsCaseSensitive, 
            ref List<FMQueryMessage> msgLst)
        {
            studio matcher = new studio();
            string location;
            if (!matcher.Compare(
                        searchStr,
                        targetStr,
                        pThis,
                        oSource,
                        isCompareAll,
                        IsCaseSensitive ? FuzzyQuery.CASE_SENSITIVE : FuzzyQuery.IGNORE_CASE,
                        out location
                    ))
            {
                return false;
            }
            // The span from ColStart to ColEnd is cut from pThis and newStr is inserted at
            // ColStart: "A,Old" with ColStart 2, ColEnd 5 and newStr "New" becomes "A,New".
            pThis = pThis.Remove(matcher.ColStart, matcher.ColEnd - matcher.ColStart).Insert(matcher.ColStart, newStr);
            FMQueryMessage fmq = CreateQueryMessage(matcher.Result, matcher.ColStart, matcher.ColEnd, targetStr, location, oSource, "");
            msgLst.Add(fmq);
            return true;
        }

        /// <summary>
        /// 生成一个FMQueryMessage对象
        /// </summary>
        private FMQueryMessage CreateQueryMessage(int rowIndex, int colIndex, int codeIndex, string targetType, string objName, object objSearched, string findLine)
        {
            // Only Header, FuncBlock and TempFuncBlock are recognised, each labelled in
            // QueryTarget. Any other object gives null, which callers add to their list as is.
            FMQueryMessage fmq = null;
            if (objSearched is Header)
            {
                fmq = new FMQueryMessage();
                fmq.PrjInfo = targetType;
                fmq.RowIndex = 0;
                fmq.CCodeIndex = 0;
                fmq.ColIndex = 0;
                fmq.QueryTarget = "Header";
                fmq.errCls = objSearched;
                fmq.FindLine = "";
                return fmq;
            }
            if (objSearched is FuncBlock)
            {
                fmq = new FMQueryMessage();
                fmq.PrjInfo = targetType;
                fmq.RowIndex = 0;
                fmq.CCodeIndex = 0;
                fmq.ColIndex = 0;
                fmq.QueryTarget = "FuncBlock";
                fmq.errCls = objSearched;
                fmq.FindLine = "";
                return fmq;
            }
            if (objSearched is TempFuncBlock)
            {
                fmq = new FMQueryMessage();
                fmq.PrjInfo = targetType;
                fmq.RowIndex = 0;
                fmq.CCodeIndex = 0;
                fmq.ColIndex = 0;
                fmq.QueryTarget = "TempFunc";
                fmq.errCls = objSearched;
                fmq.FindLine = "";
                return fmq;
            }
            return null;
        }
    }

    /// <summary>
    /// 查询模块返回的信息类
    /// </summary>
    public class FMQueryMessage
    {
        //工程库名字+文件类型, eg, SVC-h，代表在SVC库的h文件中搜索到目标
        public string PrjInfo;
        //行头（目标在PrjInfo里文件的第几行）
        public int RowIndex;
        //列头
        public int ColIndex;
        //这行的字符索引
        public int CCodeIndex;
        //目标类型(例：FUNC,HEADER,TEMPFUNC).
        public string QueryTarget;
        //错误类指针
        public object errCls;
        //找到的目标行
        public string FindLine;
    }
}
