/*
 * Holds one node of the compiler's node tree: a connect mode, a primitive type, a number, lists of
 * child and parent nodes, and the node's top-left point on screen. Each property reads or writes
 * its backing field directly, with no checks. ChildNodes and FatherNodes start out null, and their
 * setters store the given list reference itself. A caller must therefore assign a list before
 * adding to it, and any list handed in stays shared with the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using LannoVio.Control.Compile;
using LannoVio.Control.ControlService;
using LannoVio.Model;
using LannoVio.Model.MainView;
using LannoVio.Model.MainView.Control;
using LannoVio.SFC;

namespace LannoVio.Control.Compile
{
    /// <summary>
    /// 编译用到的的节点类，一个节点类记录相关子节点以及父节点的类型
    /// 同时节点也要记录自己的类型，在编译过程中某些控件不参与编译，
    /// 例如多个控件互相连接构成一个整体呗视为一个节点。
    /// </summary>
    public partial class SFCTreeNode
    {
        /// <summary>
        /// 本节点和父节点以及节点间相连接的类型。
        /// </summary>
        private ConnectMode conmode;
        /// <summary>
        /// 节点类型（不包括单纯连接线）
        /// </summary>
        private PrimitiveType selfnode;
        /// <summary>
        /// 节点的序号（图形控件独有）
        /// </summary>
        private int selfnodenum;
        /// <summary>
        /// 子节点队列
        /// </summary>
        private List<SFCTreeNode> childnodes = null;
        /// <summary>
        /// 父节点队列
        /// </summary>
        private List<SFCTreeNode> fathernodes = null;
        /// <summary>
        /// 本节点的左上角在界面上的坐标
        /// </summary>
        private Point xy;
        public ConnectMode ConnectMode
        {
            get { return conmode; }
            set { conmode = value; }
        }
        public PrimitiveType SelfNode
        {
            get { return selfnode; }
            set { selfnode = value; }
        }
        public Int32 SelfNodeNum
        {
            get { return selfnodenum; }
            set { selfnodenum = value; }
        }
        /// <summary>
        /// The getter returns the stored list itself, so adding or removing through it changes this
        /// node's children directly.
        /// </summary>
        public List<SFCTreeNode> ChildNodes
        {
            get { return childnodes; }
            set { childnodes = value; }
        }
        public List<SFCTreeNode> FatherNodes
        {
            get { return fathernodes; }
            set { fathernodes = value; }
        }
        /// <summary>
        /// Point is a value type, so reading XY gives a copy; to move the node, assign a whole new
        /// Point.
        /// </summary>
        public Point XY
        {
            get { return xy; }
            set { xy = value; }
        }
        internal string BuildLabel()
        {
            return string.Empty;
        }
    }
}
