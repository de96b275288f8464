using System.Collections.Generic;

using Compile.ModelInfo;


namespace Compile.CheckRules.LexRule.LexInstRule
{
    internal class LexInstRules
    {
        /// <summary>
        /// Empty body: instToken is passed by ref but left unchanged.
        /// </summary>
        internal static void CheckRule(string str, ref InstToken instToken)
        {
        }

        #region 指令token生成
        
        /// <summary>
        /// 操作数Token生成
        /// </summary>
        private static void BuildOperandStrings(string str, out List<string> operands)
        {
            // The out parameter must be assigned, and it is set to null, so callers get no list to
            // iterate.
            operands = null;
        }

        /// <summary>
        /// 指令操作符token生成
        /// </summary>
        private static void BuildOperatorToken(string str, ref InstToken token)
        {
            
        }

        /// <summary>
        /// 单操作数token生成
        /// </summary>
        private static void BuildOperandToken(string str, ref InstToken token)
        {
        }

        #endregion

    }
}
