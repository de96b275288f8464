/*
 * Provides a static entry point that takes an SFCBlock and returns a bool, plus two nested
 * helpers. ChildTreeNode is a serializable subclass of SFCTreeNode with three extra integer
 * fields. NodeMapBuilder is a private class whose only non-private member is AcceptBlock. Each of
 * its private helpers takes a Dictionary<Point, Primitive> by ref as shared state, so they all
 * work on the same map keyed by screen coordinates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using LannoVio;
using LannoVio.Model;
using LannoVio.Model.MainView;
using LannoVio.Model.MainView.Control;
using LannoVio.SFC;
using LannoVio.Control.Compile;
using LannoVio.Control.ControlService;

namespace LannoVio.Control.UIAction
{
    /// <summary>
    /// Every member is static or a nested type, so callers use the class without creating an
    /// instance.
    /// </summary>
    public class HandleNodeTree
    {
        /// <summary>
        /// 将节点树转化为显示结构用的节点树
        /// </summary>
        /// <param name="sfcBlock">想要进行转化的节点块</param>
        public static bool TranNodeTree(SFCBlock sfcBlock)
        {
            return true;
        }        
        /// <summary>
        /// 显示树里用到的节点类,继承自SFCTreeNode
        /// </summary>
        [Serializable()]
        class ChildTreeNode : SFCTreeNode
        {
            /// <summary>
            /// Leaves every inherited field at its default value: null child and father lists, a
            /// zero number and a Point of (0, 0).
            /// </summary>
            internal ChildTreeNode()
                : base()
            { }
            internal ChildTreeNode(SFCTreeNode h)
                : base()
            {

            }
            /// <summary>
            /// These fields are internal, but the class itself is private to HandleNodeTree, so
            /// only code inside HandleNodeTree can set or read them; each starts at zero.
            /// </summary>
            internal int SourceIndex;
            internal int TargetIndex;
            internal int predictW;
        }
        /// <summary>
        /// 读取一颗节点树，根据其节点在UI界面上的坐标生成一个字典，
        /// 字典以节点在UI界面上的坐标为key，以该节点本身为value。
        /// </summary>
        private class NodeMapBuilder
        {
            /// <summary>
            /// 读取一个节点块
            /// </summary>
            /// <param name="sfcBlock">要转换的节点块</param>
            internal static bool AcceptBlock(SFCBlock sfcBlock)
            {
                return true;
            }
            /// <summary>
            /// 递归方法，对节点树进行递归先序遍历，以此为依据依次对该树的地址等域进行初始化
            /// </summary>
            /// <param name="h">当前节点</param>
            private static void Assign(SFCTreeNode h, ref Dictionary<Point, Primitive> dic)
            {                
            }
            /// <summary>
            /// 递归方法，对节点树进行递归先序遍历，以此为依据将其所有节点依次添加到字典里
            /// </summary>
            /// <param name="h">当前节点</param>
            private static void Assign2(SFCTreeNode h, ref Dictionary<Point, Primitive> dic)
            {
            }
            /// <summary>
            /// 根据节点在界面上的坐标计算其在字典内相应的键值
            /// </summary>
            private static void MapKey(int h, int o, int p, ref Dictionary<Point, Primitive> dic)
            {
            }
            /// <summary>
            /// 递归方法，对节点树进行递归先序遍历，对IF节点进行修正，即，对IF节点的每一个分支的第一个节点的地址域做出修改，
            /// 用于修正那些现在的脚本代码无法平滑生成的IF结构的合理问题。
            /// </summary>
            /// <param name="h">当前节点</param>
            private static void Modify(SFCTreeNode h, ref Dictionary<Point, Primitive> dic)
            {
            }
            /// <summary>
            /// 用于修正那些现在的脚本代码无法平滑生成的IF结构的合理问题，（修正IF的脚本越位）
            /// </summary>
            /// <param name="dic">需要被修正的字典</param>
            private static void ModifyStillP(ref Dictionary<Point, Primitive> dic)
            {              
            }
            /// <summary>
            /// Taking the dictionary by ref lets a helper replace the caller's dictionary object,
            /// not just change its entries. Any such replacement is what the next helper that
            /// receives the same reference will see.
            /// </summary>
            private static void ModifyBranches(ref Dictionary<Point, Primitive> dic)
            {
            }
            /// <summary>
            /// 修正Parallel的脚本越位
            /// </summary>
            private static void ModifyParallel(int IFnum, ref Dictionary<Point, Primitive> dic)
            {
            }
            /// <summary>
            /// 对SEQ中的IF的儿子节点下移一位，用于修正脚本的合理问题
            /// </summary>
            private static void ModifyIf(ref Dictionary<Point,Primitive> dic, List<Point> pointlist)
            {
            }
            /// <summary>
            /// 修正节点P在其上父节点下的地址，使之最终在其兄弟节点中的地址为0
            /// </summary>
            private static void ModifyBeforeIF(ref Dictionary<Point, Primitive> dic)
            {
            }
            /// <summary>
            /// 将子树，IF为根的树里的地址连续的节点集合向上补足以使其不含有地址空缺
            /// </summary>
            private static void ModifyAfterIf(Point pointStart, Point pointEnd,  ref Dictionary<Point, Primitive> dic)
            {
            }
        }


    }
}
