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
            // LadElement(Node) does not copy the position: X is the row, Y the column; each row
            // is one circuit.
            foreach (Node node in nodes)
            {
                LadElement element = new LadElement(node);
                element.X = node.Position.X;
                element.Y = node.Position.Y;
                element.position = node.Position;
                element.Childs = new List<LadElement>();
                nodeElements.Add(element.X, element);
            }
        }

        internal void CleanUpLin()
        {
        }
    }
}
