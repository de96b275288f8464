/*
 * Semantic rule for the c tag that also hands out the StructInfo list it holds. GetUsedPInfo
 * returns the current list and puts a new empty one in its place, so each list object reaches only
 * one caller.
 */
using System.Collections.Generic;
using Compile.CheckRules.GramRule.GramKeywordRule;
using Support;

namespace Compile.CheckRules.SemRule.SemKeywordRule
{
    /// <summary>
    /// c块语义规则
    /// </summary>
    internal class SemKeywordCJRule : ISemkeywordRule
    {
        private List<StructInfo> c_TagInfos = null;     //符号映射表


        public TagType LabelType
        {
            get { return TagType.c; }
        }

        /// <summary>
        /// 检查c字段是否符合规则
        /// </summary>
        /// <param name="info"></param>
        public void CheckRule(StructInfo info)
        { }


        /// <summary>
        /// 返回当前语义规则实现使用到的结构体信息
        /// </summary>
        /// <returns></returns>
        internal List<StructInfo> GetUsedPInfo()
        {
            // The field starts as null, so the first call returns null; each later call returns
            // the list that the previous call put in place.
            List<StructInfo> tmpInfo = c_TagInfos;

            c_TagInfos = new List<StructInfo>();

            return tmpInfo;
        }

        public void InitState()
        {
        }
    }
}
