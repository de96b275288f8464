/*
 * Checks that the source ends with a MAIN body and builds the C function header for the block.
 * CheckRule finds the first line that starts with "MAIN" and ends with " {", then the next line
 * that starts with "}". It requires that closing line to be the last line, with at least one line
 * between the two. Only then does BuildHead set MainHeadCode from the block name and the parameter
 * list.
 */
using CCompiler.Base;
using System;

namespace CCompiler.RuleCheck.GramCheck
{
    public class MainGramCheck
    {
        /// <summary>
        /// Written only on success, so a failed check leaves the previous header in place.
        /// </summary>
        private string mainHeadCode;

        public string MainHeadCode { get { return mainHeadCode; } }

        public ErrorCodeEnum CheckRule(string sourceCode,string blockName,ParameterInfoLst paramLst)
        {
            string[] sourceLines = sourceCode.Replace("\r\n","\n").Split('\n');

            // Fewer than three lines cannot hold an opening line, a body line and a closing line.
            if (sourceLines.Length < 3)
                return ErrorCodeEnum.MainMissBodyHead;

            int mainStart = -1, mainEnd = -1;
            bool isMainStart = false;

            for (int i = 0; i < sourceLines.Length; i++)
            {
                if(!isMainStart)
                {
                    if (sourceLines[i].StartsWith("MAIN") && sourceLines[i].EndsWith(" {"))
                    {
                        isMainStart = true;
                        mainStart = i;
                        continue;
                    }
                }

                if(isMainStart)
                {
                    if(sourceLines[i].StartsWith("}"))
                    {
                        mainEnd = i;
                        break;
                    }
                }
            }

            if (mainStart == -1 || mainEnd == -1)
                return ErrorCodeEnum.MainMissBody;
            // The brace must be the final element, so text ending in a newline, which adds an
            // empty last element, also fails here.
            if (mainEnd != sourceLines.Length - 1)
                return ErrorCodeEnum.MainAfterError;
            // For example, an opening line at 0 with "}" at 1 leaves no body line and gives
            // MainMissBodyHead.
            if (mainEnd - mainStart <= 1)
                return ErrorCodeEnum.MainMissBodyHead;
            else
            {
                mainHeadCode = this.BuildHead(blockName, paramLst);
            }
            return ErrorCodeEnum.Success;
        }

        private string BuildHead(string blockName, ParameterInfoLst paramLst)
        {
            string head = "";
            // Parameters are emitted from last to first. With block "F", a in mode "IN" and b in
            // mode "OT" with OccCount 4, the header is "void F(uint32_t F_b[4], uint32_t F_a)";
            // the "OT" match is case-sensitive.
            for (int i = paramLst.Count - 1;i >= 0;i--)
            {
                head += "uint32_t " + blockName + "_" + paramLst[i].Name;
                if (paramLst[i].Mode == "OT")
                    head += "[" + paramLst[i].OccCount + "]";
                if (i != 0)
                    head += ", ";
                else
                    head += ")";
            }
            head = "void " + blockName + "(" + head;
            return head;
        }
    }
}
