/*
 * Keyword check unit for END that reports TagType.END through LabelType. Its two private checks,
 * on scan direction and operand count, each answer true without reading their lists. Its fault and
 * warning entry points return immediately.
 */
using System.Collections.Generic;
using Compile.CheckRules.LexRule;

namespace Compile.CheckRules.GramRule.GramKeywordRule
{
    class GramKeywordENDRule : IGramKeywordRule
    {
        public TagType LabelType
        {
            get { return TagType.END; }
        }


        //End必须将扫描区方向调转到正向和栈顶方向一致
        private bool CheckScanDirection(List<StructInfo> curStructInfos,List< StructInfo >allStrcutInfos)
        {
            // Returns true for any pair of lists, so no direction mismatch comes from this method.
            return true;
        }

        //End操作数个数为0
        private bool CheckOperandCount(List<StructInfo> curStructInfos)
        {
            // Accepts any list, including null, and returns true.
            return true;
        }

        /// <summary>
        /// Returns without reading the tokens, position or lists, and reports nothing.
        /// </summary>
        public void FaultCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos,List<StructInfo> allStrcutInfos)
        {
        }

        public void WarningCheckRule(List<InstOperandToken> operandToken, int rowIndex, int colIndex, List<StructInfo> curStructInfos, List<StructInfo> allStrcutInfos)
        {
        }



    }
}
