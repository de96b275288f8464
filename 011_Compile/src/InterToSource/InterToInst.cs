using System.Collections.Generic;
using System.Text;
using Support.LadNodeNS;
using Support.InstInfoNS;
using Compile.ModelInfo;

namespace Compile.InterToSource
{
    /// <summary>
    /// 将梯形图元素转换为指令
    /// </summary>
    class InterToInst
    {
        /// <summary>
        /// 指令集
        /// </summary>
        private List<Inst> _infos;

        /// <summary>
        /// 将梯形图元素转换为指令字符串
        /// </summary>
        /// <param name="ladElements"></param>
        /// <param name="instInfos"></param>
        internal string NodeToInst(List<LadElement> ladElements, List<Inst> instInfos)
        {
            // Returns null, not an empty string; callers joining the result must handle null.
            return null;
        }


        /// <summary>
        /// 得到行的字符串
        /// </summary>
        /// <param name="row"></param>
        /// <param name="comment"></param>
        /// <param name="instCode"></param>
        /// <param name="operType"></param>
        /// <returns></returns>
        private string GetRowStr(string row, string comment, ushort instCode, OperatorClassEnum operType)
        {
            return null;
        }

        /// <summary>
        /// 得到行的数据
        /// </summary>
        /// <param name="ladElement"></param>
        /// <param name="sb"></param>
        /// <param name="rowFlag"></param>
        private string GetRowData(LadElement ladElement, StringBuilder sb, ref bool rowFlag)
        {
            return null;
        }

        /// <summary>
        /// 运算符
        /// </summary>
        /// <param name="ladElement"></param>
        /// <param name="sb"></param>
        /// <param name="rowFlag"></param>
        private void CalOperator1(LadElement ladElement, StringBuilder sb, ref bool rowFlag)
        {
        }


        /// <summary>
        /// 运算符的特殊处理部分
        /// </summary>
        /// <param name="ladElement"></param>
        /// <param name="sb"></param>
        /// <param name="rowFlag"></param>
        private void CalOperator2(LadElement ladElement, StringBuilder sb, ref bool rowFlag)
        {
        }

        /// <summary>
        /// 判断是否是插入行
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private bool IsInsertRow(LadElement node)
        {
            // Every element counts as an inserted row here.
            return true;
        }
    }
}
