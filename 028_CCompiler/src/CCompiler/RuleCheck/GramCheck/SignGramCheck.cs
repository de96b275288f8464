/*
 * Parses the first line of a function signature into a block name and one parameter description.
 * CheckRule has CheckFormat take the first line and require it to end with Function.lineSplit,
 * then splits it on single spaces. The first word must be one of Function.unfoldWordSign, and the
 * second becomes the block name. EmitOneParameter then reads the remaining word positions. A mode
 * containing 'P' marks the parameter as both input and output before it is stored as the only item
 * of ParametersInfo.
 */
using CCompiler.Base;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CCompiler.RuleCheck.GramCheck
{
    public class SignGramCheck
    {
        private string functionBlockName;
        private string functionSignCode;
        private ParameterInfoLst parametersInfo;

        public string FunctionBlockName { get { return functionBlockName; } }
        public string FunctionSignCode { get { return functionSignCode; } }
        public ParameterInfoLst ParametersInfo { get { return parametersInfo; } }

        public ErrorCodeEnum CheckRule(string sourceCode)
        {
            //检查语句格式
            string lineCode;
            ErrorCodeEnum ec = this.CheckFormat(sourceCode, out lineCode);
            if (ec != ErrorCodeEnum.Success)
                return ec;
            // The sign line and block name are written before the later checks. After a failure
            // they may hold this call's values while ParametersInfo still holds the previous list.
            this.functionSignCode = lineCode;

            List<string> wordsList = this.GetWords(lineCode);
            //检查第一个单词是否为UNFOLD
            bool isUnfold = false;
            foreach (string s in Function.unfoldWordSign)
                if (s == wordsList[0])
                    isUnfold = true;
            if (!isUnfold)
                return ErrorCodeEnum.SignUnfoldError;
            this.functionBlockName = wordsList[1];

            //检查参数定义
            ParameterInfo paramInfo;
            ec = EmitOneParameter(lineCode, out paramInfo);
            if (ec != ErrorCodeEnum.Success)
                return ec;

            if (CheckIOIsPointer(paramInfo.Mode))
                //如果是指针，则对输入输出都置为真
            {
                paramInfo.HasInput = paramInfo.HasOutput = true;
            }

            //记录参数信息

            parametersInfo = new ParameterInfoLst();
            // A signature line yields one parameter, so the new list holds exactly one item.
            parametersInfo.Add(paramInfo);

            return ErrorCodeEnum.Success;
        }

        private ErrorCodeEnum CheckFormat(string sourceCode,out string funcSign)
        {
            funcSign = null;
            // Only the first line is used; everything after the first LF is ignored, and an empty
            // first line fails before any indexing.
            string[] sourceLines = sourceCode.Replace("\r\n", "\n").Split('\n');
            //取第一行
            string firstLine = sourceLines[0];
            //检查是否以分号结尾
            if (firstLine.Length == 0 || firstLine[firstLine.Length - 1] != Function.lineSplit)
                return ErrorCodeEnum.SignLineNoSemicolon;

            funcSign = firstLine;
            return ErrorCodeEnum.Success;
        }

        private List<string> GetWords(string lineCode)
        {
            // Splits on each single space, so doubled spaces produce empty words and shift the
            // fixed positions EmitOneParameter relies on.
            return lineCode.Split(' ').ToList();
        }

        /// <summary>
        /// Word 2 holds name and type, word 3 the mode, and word 4 the single device. Word 5, when
        /// at least six words exist, marks the mask sequence type if it equals ConSeqMaskSign. The
        /// last word holds the register map.
        /// </summary>
        private ErrorCodeEnum EmitOneParameter(string lineCode, out ParameterInfo pi)
        {
            List<string> words = this.GetWords(lineCode);
            string type;
            string name;

            pi = new ParameterInfo();

            type = words[2];
            //检查参数名称
            int startIndex = -1, endIndex = -1;
            startIndex = type.IndexOf('(');
            endIndex = type.IndexOf(')');
            if (startIndex == -1 || endIndex == -1)
                return ErrorCodeEnum.SignParameterIndexError;
            // Name is the text between the first '(' and the first ')' of word 2.
            pi.Name = type.Substring(startIndex + 1, endIndex - startIndex - 1);

            //检查指针指数
            string[] arrayParam = type.Split('^');
            // Type is the part of word 2 before the first '^' and OccCount the part after it, or
            // OccCountDefault when there is no '^'; text after a second '^' is dropped.
            if(arrayParam.Length == 1)
            //格式非指针指数
            {
                pi.Type = arrayParam[0];
                pi.OccCount = ParameterInfo.OccCountDefault;
            }
            else
            //格式为指针指数
            {
                pi.Type = arrayParam[0];
                pi.OccCount = arrayParam[1];
            }

            //获取启动方式
            pi.Mode = words[3];

            //获取端口信息
            pi.Device = new string[] { words[4] };

            //连续信息
            pi.ConSeqType = words.Count >= 6 && words[5] == ParameterInfo.ConSeqMaskSign ? ParameterInfo.ConSeqMaskType : ParameterInfo.ConSeqGeneralType;

            //检查映射信息
            name = words[words.Count - 1];
            // The map is read from the last word only, so it must contain no spaces. "<r1,r2>"
            // gives RegMap {"r1","r2"}, while "<r1, r2>" leaves '<' in an earlier word and fails
            // with SignRegMapIndexError.
            startIndex = name.IndexOf('<');
            endIndex = name.IndexOf('>');
            if (startIndex == -1 || endIndex == -1)
                return ErrorCodeEnum.SignRegMapIndexError;
            string[] arrayTypes = name.Substring(startIndex + 1, endIndex - startIndex - 1).Replace(" ", "").Split(',');
            pi.RegMap= new string[arrayTypes.Length];
            Array.Copy(arrayTypes,pi.RegMap,arrayTypes.Length);
            return ErrorCodeEnum.Success;
        }

        private bool CheckIOIsPointer(string IO)
        {
            // Only an uppercase 'P' counts.
            if (IO.Contains('P')) return true; //包含字母则一定为指针
            return false;
        }
    }
}
