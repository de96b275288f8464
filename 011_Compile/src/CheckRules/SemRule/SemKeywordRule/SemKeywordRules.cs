/*
 * Holds one instance of each keyword semantic rule in a static list and looks rules up by tag
 * type. FindRule scans the list in order and returns the first rule whose LabelType matches, so
 * list order decides which rule wins when two report the same tag.
 */
using System.Collections.Generic;
using Compile.CheckRules.GramRule.GramKeywordRule;

namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    /// <summary>
    /// 关键字语义规则
    /// </summary>
    internal class SemKeywordRules
    {
        //规则集合
        private static List<ISemkeywordRule> rulesS = new List<ISemkeywordRule>()
        { 
            new SemKeywordSBlockRule(),
            new SemKeywordIRule(),
            new SemKeywordPRule(),
            new SemKeywordSTLRule(),
            new SemKeywordCJRule(),
            new SemKeywordCALLRule(),
            new SemKeywordT_MSGRule(),
            new SemKeywordT_PLSRule(),
            new SemKeywordT_MODRule(),
            new SemKeywordT_COMMRule(),
            new SemKeywordT_MSG_4GRule()
            
        };

        /// <summary>
        /// 根据指定的keyword和u匹配对应的bllcok
        /// </summary>
        /// <param name="labelType"></param>
        /// <param name="rule"></param>
        /// <returns></returns>
        private static bool FindRule(TagType labelType, out ISemkeywordRule rule)
        {
            // SemKeywordT_MSGRule and SemKeywordT_MSG_4GRule both report TagType.msg; List.Find
            // returns the first match, so a search for msg yields SemKeywordT_MSGRule.
            rule = rulesS.Find(x => x.LabelType == labelType);
            // Find yields null when no rule has the tag, so the method returns false and rule is
            // null.
            return rule != null;
        }


        /// <summary>
        /// 语义规则检查
        /// </summary>
        /// <param name="structInfos"></param>
        internal static void CheckRule(List<StructInfo> structInfos)
        {

        }
    }
}
