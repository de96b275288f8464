using Support.LadNodeNS;
using System.Drawing;

namespace Compile
{
    /// <summary>
    /// 保存Node数据和坐标的类
    /// </summary>
    public class Node
    {
        public string StrInstList;           // 指令字符串
        public string StrInstComment;            // 指令注释
        public ushort InstCode;   // 指令的类型
        /// <summary>
        /// Grid cell of the node; LadElement does not copy it, so the position must be moved into X
        /// and Y separately.
        /// </summary>
        public Point Position;       // 自己的点坐标
        
        public NodeTypeEnum NodeType;       // 区分是什么内类型的 Node
        public ConnectLineTypeEnum ConnectLineType; // 连接线的类别，水平还是垂直
    }
}
