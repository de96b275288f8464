/*
 * Removes an optional INFO block from the source text and reads a transfer point value from it.
 * CheckRule calls RemoveInfoBlock, which acts only when the first line starts with "INFO ". That
 * method tags the block's lines with a trailing '\0', drops them, and keeps the remaining text as
 * CommentCode. The tagged lines' own text is then scanned by PickInfo for a parenthesized list,
 * and the item carrying Function.infoPoint becomes FuncBlockInfo.TransferPoint. Both properties
 * read fields that RemoveInfoBlock writes, so they are meaningful only after CheckRule.
 */
using System;
using System.Linq;

using CCompiler.Base;

namespace CCompiler.RuleCheck.GramCheck
{
    public class InfoGramCheck
    {
        /// <summary>
        /// RemoveInfoBlock sets this field, and CheckRule then overwrites it with the return value,
        /// so it is null after a failed check.
        /// </summary>
        private string commentCode;

        /// <summary>
        /// A successful pass replaces this with a fresh struct, but a failed last-line check leaves
        /// the value from the previous call.
        /// </summary>
        private FuncBlockInfoStruct funcBlockInfo;

        /// <summary>
        /// 取得注释过的源代码
        /// </summary>
        public string CommentCode { get { return commentCode; } }

        /// <summary>
        /// 取得函数块信息
        /// </summary>
        public FuncBlockInfoStruct FuncBlockInfo { get { return funcBlockInfo; } }

        /// <summary>
        /// 参数检查入口
        /// </summary>
        public ErrorCodeEnum CheckRule(string sourceCode)
        {
            //生成注释过的源代码
            this.commentCode = this.RemoveInfoBlock(sourceCode);
            // Null arises only on the INFO path, when the text left after removal does not end in
            // a newline, so its last split element is not empty.
            if (this.commentCode == null)
                return ErrorCodeEnum.Err_BlockInfoGet;
            return ErrorCodeEnum.Success;
        }



        private string RemoveInfoBlock(string sourceCode)
        {
            string newSourceCode = sourceCode;

            // CRLF is folded to LF first, so no line keeps a trailing '\r' and a final empty
            // element appears only when the text ends in a newline.
            string[] sourceLines = newSourceCode.Replace("\r\n", "\n").Split('\n');

            bool inFirstLine = true; //是否是第一行
            bool hasSign = false; //是否有INFO标志
            int firstLineIndex = -1, lastLineIndex = -1; //信息块头、信息块尾行序号

            for (int i = 0; i < sourceLines.Length; i++)
            {
                string sLine = sourceLines[i];
                if (inFirstLine)
                {
                    if (sLine.StartsWith("INFO "))
                        hasSign = true;
                    else
                    {
                        // Text whose first line lacks "INFO " comes back unchanged, CRLF included,
                        // with an empty info struct and no last-line check.
                        commentCode = sourceCode;
                        funcBlockInfo = new FuncBlockInfoStruct();
                        return sourceCode;
                    }
                }

                //如果找到 [ proff 
                if (sLine.Contains(Function.infoFuncName) && hasSign)
                {
                    for (int x = i - 1; x >= 0; x--)
                    {
                        if(sourceLines[x] == "")
                            continue;
                        if(sourceLines[x][0] == ' ')
                            continue;
                        if(sourceLines[x][0] == '\t')
                            continue;
                        // Appending '\0' tags a line for removal without shifting any index; a
                        // line tagged by two matches carries two markers.
                        sourceLines[x] = sourceLines[x] + "\0";
                        for (int y = x + 1; y <= i; y++)
                        {
                            sourceLines[y] = sourceLines[y] + "\0";
                        }
                        // The block runs from that line through the match.
                        firstLineIndex = x;
                        lastLineIndex = i;
                        // This break leaves only the backward search. The outer loop keeps
                        // scanning, so a later match overwrites both indices while lines tagged
                        // earlier stay tagged.
                        break;
                    }
                }

                // The first line leaves first-line handling only after it, too, has been tested
                // for the block name.
                if (inFirstLine)
                {
                    inFirstLine = false;
                    continue;
                }
                
            }

            // Where below builds a new array, so this reference still holds the lines with their
            // markers.
            string[] taggedLines = sourceLines;
            if(firstLineIndex != -1 && lastLineIndex != -1)
            {
                // Every line holding a '\0' is dropped, including one that already contained it
                // before tagging.
                sourceLines = sourceLines.Where(s => !s.Contains("\0")).ToArray();
            }

            //line check
            if (sourceLines[sourceLines.Length - 1] != "")
                return null;


            // Lines are rejoined with LF, so on this path CommentCode never contains CRLF.
            commentCode = string.Join("\n", sourceLines);

            funcBlockInfo = new FuncBlockInfoStruct();

            // Indices refer to the array before removal, so the text is read from that array.
            if(firstLineIndex!=lastLineIndex)
            //如果存在信息块
            {
                string infoFuncCode = "";
                // Rebuilds the block text line by line with the markers stripped, joined by LF and
                // with no trailing newline.
                for(int x = firstLineIndex;x <= lastLineIndex;x++)
                {
                    infoFuncCode += taggedLines[x].TrimEnd('\0');
                    if(x != lastLineIndex)
                        infoFuncCode += "\n";
                }

                string infoPoints = "";

                infoPoints = this.PickInfo(infoFuncCode, Function.transferPoints);
                if (infoPoints != "")
                {
                    // For example, "(a,b)" yields "a" and "b". Each item containing
                    // Function.infoPoint has every occurrence of it removed and is stored as
                    // TransferPoint, so the last such item wins.
                    string[] infos = infoPoints.Trim('(', ')').Split(',');
                    foreach (string s in infos)
                    {
                        if (s.Contains(Function.infoPoint))
                            funcBlockInfo.TransferPoint = s.Replace(Function.infoPoint, "");
                    }
                }
            }


            return commentCode;
        }

        /// <summary>
        /// Returns the text from the tag's last character up to and including the first ')' after
        /// it: with tag "T(" and code "x T(a,b) y" the result is "(a,b)". A missing tag gives "",
        /// and so does a missing ')', because IndexOf yields -1 and Substring(0, 0) is empty.
        /// </summary>
        private string PickInfo(string code,string tagName)
        {
            string pickStr = "";
            int index = code.IndexOf(tagName);
            if (index != -1)
                pickStr = code.Substring(index + tagName.Length - 1);
            else
                return "";
            index = pickStr.IndexOf(')');
            pickStr = pickStr.Substring(0, index + 1);
            return pickStr;
        }
    }
}
