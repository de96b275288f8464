/*
 * Carries one ladder cell through compilation: its instruction text, comment, node kind,
 * connecting-line kind, instruction code and grid coordinates, plus child elements and a minimum
 * row index.
 */
using System;
using System.Collections.Generic;
using Support.LadNodeNS;

namespace Compile
{
    partial class LadElement
    {
        public string Inst;// 指令的字符串
        public string InstComment;// 指令注释
        public NodeTypeEnum NodeType;// 指令类型 - Node的类型
        public ConnectLineTypeEnum ConnectLineType; // 连接线的类型, 横线， 竖线，空
        public int X;
        public int Y;
        public ushort InstCode;
        public int LeftLineNum;
        public int RightLineNum;
        public ElementType Type;
        /// <summary>
        /// Left null by both constructors.
        /// </summary>
        internal List<LadElement> Childs; // 保存孩子,
        internal int MinRowIndex; // 最小的行的下标
        public LadElement()
        {
        }

        /// <summary>
        /// Copies five fields from the node; Position is not copied, so X and Y stay 0 until set
        /// elsewhere.
        /// </summary>
        public LadElement(Node node)
        {
            this.Inst = node.StrInstList;
            this.InstComment = node.StrInstComment;
            this.NodeType = node.NodeType;
            this.ConnectLineType = node.ConnectLineType;
            this.InstCode = node.InstCode;
        }
    }
}
