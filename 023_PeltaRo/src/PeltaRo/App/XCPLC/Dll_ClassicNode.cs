/*
 * Describes one classic instruction node. Operator, Comment and ClassicalOperandInfo are IntPtr
 * addresses rather than managed strings or objects, and with no layout attribute the struct keeps
 * its fields in sequential order, so reordering them changes its memory layout.
 */
using System;
using Support.LadNodeNS;
using PeltaRo.App.Common;

namespace PeltaRo.App.XCPLC
{
    /// <summary>
    /// 经典指令节点数据
    /// </summary>
    [Serializable]
    public struct Dll_ClassicNode
    {
        public InstCategoryTypeEnum InstCategoryType;
        public NodeTypeEnum NodeType;
        public ConnectLineTypeEnum ConnectLineType;
        public byte OperandCodeNum;
        public ErrCodeEnum NodeInfo;
        public ushort InstCode;
        public IntPtr Operator;
        public byte Step;
        public IntPtr Comment;
        public IntPtr ClassicalOperandInfo;
        public InstExInfo InstExInfo;
        public byte RowsCount;
    }
}
