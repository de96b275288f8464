/*
 * Collects the checking entry points for lexical, grammar and semantic rules. Only the lexical
 * path has behaviour here. A single instruction goes through LexRules.LexCheck. A list of ladder
 * elements goes, one element at a time, through ElementLexChecker, which calls the
 * single-instruction overload and sorts each result into a token list or an error table. The
 * grammar, semantic and special checks set their out values to null or zero and return true. Both
 * lexical overloads turn a LexException into returned data, so that exception does not reach their
 * callers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using Support;

using Compile.CheckRules.LexRule;
using Compile.CheckRules.GramRule.GramKeywordRule;

namespace Compile.CheckRules
{
    internal class Rules
    {
        #region 词法规则

        /// <summary>
        /// Lexes one instruction line; on a lexical error returns false with the error's name in
        /// errInfo and a null token.
        /// </summary>
        internal static bool InstLexCheck(string inst, out InstToken token, out string errInfo)
        {
            // Set first so that a successful lex hands back null for errInfo; the catch path
            // overwrites it.
            errInfo = null;
            try
            {
                token = LexRules.LexCheck(inst);
                return true;
            }
            catch (LexException ex)
            {
                token = null;
                // Only the LexError name is kept, for example LexInstEmpty for a blank line; the
                // list overload uses this text as the key that groups failing cells.
                errInfo = ex.Err.ToString();
                return false;
            }
        }

        /// <summary>
        /// Lexes every element of ms in order. tokens keeps the successful results, each paired
        /// with its element's X,Y cell, and errInfos maps each error name to the cells that
        /// produced it. For example, elements at (0,0), (1,0) and (2,0), where the second holds a
        /// blank instruction, give two token pairs and errInfos {LexInstEmpty: [(1,0)]}. The method
        /// returns true even when errInfos is not empty, so callers must inspect errInfos to detect
        /// failure.
        /// </summary>
        internal static bool InstLexCheck(List<LadElement> ms, out List<KeyValuePair<Point, InstToken>> tokens, out Dictionary<string, List<Point>> errInfos)
        {
            Dictionary<string, List<Point>> errorInfos = new Dictionary<string, List<Point>>();

            // List.ForEach passes only the element, so the shared dictionary and list travel on
            // this object instead.
            ElementLexChecker context = new ElementLexChecker();
            context.ErrorInfos = errorInfos;
            context.Tokens = new List<KeyValuePair<Point, InstToken>>();
            ms.ForEach(context.CheckElement);

            // Both outputs are the same collections the checker filled during ForEach.
            tokens = context.Tokens;
            errInfos = errorInfos;

            return true;
        }

        #endregion

        #region 语法规则
        
        internal static bool InstGramCheck(InstToken instToken, out string errInfo)
        {
            errInfo = null;
            return true;
        }

        internal static bool InterGramCheck(List<LadElement> ms, out string errInfo,out int errRow, out int errCol)
        {
            errInfo = null;
            errRow = 0;
            errCol = 0;
            return true;
        }

        internal static bool KeywordGramCheck
            (
            List<KeyValuePair<Point, InstToken>> tokens,
            Compile.CheckRules.GramRule.CheckLevel level,
            out List<StructInfo> structInfo,
            out string errInfo,
            out int errRow,
            out int errCol
            )
        {
            structInfo = null;
            errInfo = null;
            errRow = 0;
            errCol = 0;
            return true;
        }

        #endregion

        #region 语义规则

        #region 递阶语义检查

        internal static bool HardSemCheck(InstToken token, out string errInfo)
        {
            errInfo = null;
            return true;
        }

        internal static bool HardSemCheck(List<KeyValuePair<Point, InstToken>> tokens, out string errInfo, out int errRow, out int errCol)
        {
            errInfo = null;
            errRow = 0;
            errCol = 0;
            return true;
        }

        #endregion

        #region 交互语义检查

        internal static bool InstSemCheck(ref InstToken token, out string errInfo)
        {
            errInfo = null;
            return true;
        }
        
        internal static bool KeywordSemCheck(List<StructInfo> structInfos, out string errInfo, out int errRow, out int errCol)
        {
            errInfo = null;
            errRow = 0;
            errCol = 0;
            return true;
        }

        internal static bool LadSemCheck(ref InstToken token, int colIndex, out string errInfo)
        {
            errInfo = null;
            return true;
        }

        #endregion

        #region 特殊语义规则

        internal static bool SpecialPidCheck(InstToken token, out string errInfo)
        {
            errInfo = null;
            return true;
        }

        internal static bool SpecialZRSTMSETCheck(InstToken token, out string errInfo)
        {
            errInfo = null;
            return true;
        }

        internal static bool SpecialTriggerCheck(List<KeyValuePair<Point, InstToken>> tokens, out string errInfo, out int errRow, out int errCol)
        {
            errInfo = null;
            errRow = 0;
            errCol = 0;
            return true;
        }

        internal static bool SpecialPositionCheck(List<Node> nodes, out string errInfo, out int errRow, out int errCol)
        {
            errInfo = null;
            errRow = 0;
            errCol = 0;
            return true;
        }

        #endregion

        #endregion

        #region 辅助函数
        
        private static void TraverseElement(LadElement element, Action<LadElement> action)
        {
            
        }
        #endregion

        /// <summary>
        /// Context for ForEach: CheckElement lexes one element and adds its token, or its cell
        /// under the error text, at Point(X, Y).
        /// </summary>
        private sealed class ElementLexChecker
        {
            public Dictionary<string, List<Point>> ErrorInfos;
            public List<KeyValuePair<Point, InstToken>> Tokens;

            /// <summary>
            /// Runs once per element; since it only appends, the order of ms decides the order of
            /// Tokens and of the cells within each error list.
            /// </summary>
            public void CheckElement(LadElement element)
            {
                InstToken token;
                string errInfo;
                Point cell = new Point(element.X, element.Y);
                // A null or blank element.Inst is reported under LexInstEmpty rather than
                // throwing, because the lexer tests it with IsNullOrWhiteSpace.
                if (InstLexCheck(element.Inst, out token, out errInfo))
                {
                    Tokens.Add(new KeyValuePair<Point, InstToken>(cell, token));
                    return;
                }
                List<Point> cells;
                // The first failure with a given text creates its list, and later failures with
                // the same text append to it; a cell reached twice is listed twice.
                if (!ErrorInfos.TryGetValue(errInfo, out cells))
                    ErrorInfos[errInfo] = cells = new List<Point>();
                cells.Add(cell);
            }
        }
    }
}
