using Support;
using System.Collections.Generic;

namespace Compile.SourceToInter.LadToInter
{
    /// <summary>
    /// 对原始Lad的相关预处理
    /// </summary>
    internal class Pretreatment
    {
        /// <summary>
        /// Fills the nodeElements the caller created, rather than returning a new one.
        /// </summary>
        internal void InitLadElement(List<Node> nodes, NodeElements nodeElements, bool isUpdateLine)
        {
        }

        internal void CleanUpLin()
        {
        }
    }
}
