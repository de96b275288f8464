/*
 * Models the variables shown for oscilloscope monitoring. OscMonitorNode is an abstract base:
 * subclasses supply selection, comment, children, name, data type and latest values, while the
 * base holds the parsed register structure and a display-info record. OscMonitorNodes collects
 * nodes in a list. OscMonitorNodeInfo carries a node's value text, display style, IEC data type,
 * variable flag and error text.
 */
using Support;
using Support.Common;
using Support.POUInfoNS;
using System.Collections.Generic;

namespace Oscilloscope
{
    public class OscMonitorNodes : List<OscMonitorNode>
    {
        // add此方法为了解决迭代子元素过程中altask遍历崩溃问题
        internal bool TryGetNodes(out List<OscMonitorNode> odes)
        {
            odes = null;
            return true;
        }
    }

    public class OscMonitorNodeInfo
    {
        public string Val;
        public ShowValStyleEnum ShowStyle;
        public IECBaseTypeEnum DataStyle;
        public bool IsVarNode;
        public string errMsg;
    }

    public abstract class OscMonitorNode
    {
        #region 成员变量

        /// <summary>
        /// 监控点解析结构
        /// </summary>
        public MonitorRegStruct RegInfo;

        public OscMonitorNodeInfo NodeInfo;

        /// <summary>
        /// Protected so that subclasses implementing Childs can keep their child nodes here.
        /// </summary>
        protected List<OscMonitorNode> _childs;

        private  string varName;

        #endregion 成员变量

        #region 属性

        /// <summary>
        /// 当前是否被选中
        /// </summary>
        public abstract bool IsSelected { get; set; }

        /// <summary>
        /// HasChildNodes and IsLeafNode are internal, so only this assembly can query the tree
        /// shape through them, unlike the public IsExistChild.
        /// </summary>
        internal abstract bool HasChildNodes();
        internal abstract bool IsLeafNode();

        public abstract string Comment { get; set; }

        /// <summary>
        /// 是否有子节点
        /// </summary>
        public abstract bool IsExistChild();

        /// <summary>
        /// Each subclass decides what counts as the same node; the base class sets no rule for it.
        /// </summary>
        public abstract bool IsSame(OscMonitorNode node);

        /// <summary>
        /// 创建变量节点的时候需要获取其所有子元素
        /// </summary>
        public abstract List<OscMonitorNode> Childs { get; set; }

        /// <summary>
        /// 监控点名称
        /// </summary>
        public abstract string GetName(bool fullName = false);

        /// <summary>
        /// 获取变量最新值
        /// </summary>
        public abstract List<OscMonitorNode> GetVals();

        /// <summary>
        /// 获取当前变量的数据类型 如：boolean / real /string / time等等
        /// </summary>
        public abstract string GetDataType();

        public string ErrMsg
        {
            get { return null; }
            set { }
        }

        #endregion 属性

        #region 成员方法

        /// <summary>
        /// 初始化监控节点所需要的信息
        /// </summary>
        /// <param name="var"></param>
        /// <returns></returns>
        public bool InitMonitorNode(string var)
        {
            return true;
        }

        #endregion 成员方法
    }
}
