/*
 * Wraps one diagram's primitive tree and its undo history and connects them to outside code
 * through events and delegates. Each event holds a single handler, and the Raise, Is and Request
 * methods fall back to a fixed result when none is set. Open and Save route to the XML or binary
 * module, and Compile builds step nodes with NodeTree, passes them to Compile and turns a failure
 * into a connect-rule error. Key renames go through UpdateNodeKey, which records a new history
 * snapshot.
 */
using System.Collections.Generic;
using System.Drawing;
using LannoVio.Control.Compile;
using LannoVio.Data.Xml;
using LannoVio.Model;

namespace LannoVio.SFC
{
    public partial class SFCBlock
    {
        #region 事件定义

        public delegate void PrimitiveAddEventHandler(string key);

        private PrimitiveAddEventHandler m_PrimitiveAddEvent;
        /// <summary>
        /// Subscribing assigns instead of combining, so only the latest handler is kept; every
        /// event below follows the same pattern.
        /// </summary>
        public event PrimitiveAddEventHandler PrimitiveAddEvent
        {
            add
            {
                m_PrimitiveAddEvent = value;
            }
            remove
            {
                m_PrimitiveAddEvent -= value;
            }
        }

        public delegate void PrimitiveDeleteEventHandler(string key);

        private PrimitiveDeleteEventHandler m_PrimitiveDeleteEvent;
        public event PrimitiveDeleteEventHandler PrimitiveDeleteEvent
        {
            add
            {
                m_PrimitiveDeleteEvent = value;
            }
            remove
            {
                m_PrimitiveDeleteEvent -= value;
            }
        }

        public delegate void PrimitiveShowEventHandler(string key);

        private PrimitiveShowEventHandler m_PrimitiveShowEvent;
        public event PrimitiveShowEventHandler PrimitiveShowEvent
        {
            add
            {
                m_PrimitiveShowEvent = value;
            }
            remove
            {
                m_PrimitiveShowEvent -= value;
            }
        }

        public delegate void PrimitiveNumChangeEventHandler(string key);
        private PrimitiveNumChangeEventHandler m_PrimitiveNumChangeEvent;
        public event PrimitiveNumChangeEventHandler PrimitiveNumChangeEvent
        {
            add
            {
                m_PrimitiveNumChangeEvent = value;
            }
            remove
            {
                m_PrimitiveNumChangeEvent -= value;
            }
        }

        public delegate bool CheckJumpNodeValidEventHandler(string key, string label);
        private CheckJumpNodeValidEventHandler m_CheckJumpNodeValidEvent;
        public event CheckJumpNodeValidEventHandler CheckJumpNodeValidEvent
        {
            add
            {
                m_CheckJumpNodeValidEvent = value;
            }
            remove
            {
                m_CheckJumpNodeValidEvent -= value;
            }
        }

        public delegate bool CopyLadModuleEventHandler(string key);
        private CopyLadModuleEventHandler m_CopyLadModuleEvent;
        public event CopyLadModuleEventHandler CopyLadModuleEvent
        {
            add
            {
                m_CopyLadModuleEvent = value;
            }
            remove
            {
                m_CopyLadModuleEvent -= value;
            }
        }

        public delegate void PasteLadModuleEventHandler(string key, out string result);
        private PasteLadModuleEventHandler m_PasteLadModuleEvent;
        public event PasteLadModuleEventHandler PasteLadModuleEvent
        {
            add
            {
                m_PasteLadModuleEvent = value;
            }
            remove
            {
                m_PasteLadModuleEvent -= value;
            }
        }

        public delegate void RefreshNotifyEventHandler();
        private RefreshNotifyEventHandler m_RefreshNotifyEvent;
        public event RefreshNotifyEventHandler RefreshNotifyEvent
        {
            add
            {
                m_RefreshNotifyEvent = value;
            }
            remove
            {
                m_RefreshNotifyEvent -= value;
            }
        }

        #endregion

        #region 委托定义
        /// <summary>
        /// 获取图元备注委托
        /// </summary>
        /// <param name="key">索引</param>
        /// <returns>备注</returns>
        public delegate string GetNodeCommentDelegate(string key, out string description);
        /// <summary>
        /// 图元备注委托
        /// </summary>
        internal GetNodeCommentDelegate nodeCommentGetter;

        /// <summary>
        /// 获取图元更新时间
        /// </summary>
        /// <param name="key">索引</param>
        /// <returns>更新时间</returns>
        public delegate string GetProcessMonitorDelegate(string key, out string reference, out string coefficient, out string description);
        /// <summary>
        /// 图元更新时间
        /// </summary>
        internal GetProcessMonitorDelegate GetProcessMonitorFunction;



        /// <summary>
        /// 获取图元节点号
        /// </summary>
        /// <param name="key">索引</param>
        /// <returns>节点号</returns>
        public delegate int GetNodeNumDelegate(string key);
        /// <summary>
        /// 图元节点号委托
        /// </summary>
        internal GetNodeNumDelegate GetNodeNumFunction;
        #endregion


        private PrimitiveTree m_PrimitiveTree;

        /// <summary>
        /// Undo and redo store; ClearState creates it when none exists, and an XML open takes it
        /// from the loaded block.
        /// </summary>
        private OperateHistory operateHistory;

        /// <summary>
        /// Matches the text of each key Point and returns that primitive's Position; no match or no
        /// tree gives (0, 0).
        /// </summary>
        public Point GetNodePosition(string key)
        {
            if (PrimitiveTree != null && PrimitiveTree.ElementDic != null)
            {
                foreach (var node in PrimitiveTree.ElementDic)
                {
                    if (node.Key.ToString() == key)
                    {
                        return node.Value.Position;
                    }
                }
            }
            return new Point(0, 0);
        }

        /// <summary>
        /// Returns the text of the key GetKeyByTag fills in for pos, or null without a tree.
        /// </summary>
        public string GetNode(Point pos)
        {
            if (PrimitiveTree != null && PrimitiveTree.ElementDic != null)
            {
                Point outkey;
                PrimitiveTree.GetKeyByTag(null, pos, out outkey);
                return outkey.ToString();
            }
            else
            {
                return null;
            }

        }

        /// <summary>
        /// Builds a new list of key texts on each read; it is empty without a tree.
        /// </summary>
        public List<string> Nodes
        {
            get
            {
                List<string> list = new List<string>();
                if (PrimitiveTree != null && PrimitiveTree.ElementDic != null)
                {
                    foreach (var node in PrimitiveTree.ElementDic)
                    {
                        list.Add(node.Key.ToString());
                    }
                }
                return list;
            }
        }

        /// <summary>
        /// The result is GetKeyByTag's answer for oldName at pos, or false without a tree.
        /// </summary>
        public bool ChangeTag(Point pos, string oldName, string newName)
        {
            if (PrimitiveTree != null && PrimitiveTree.ElementDic != null)
            {
                Point outkey;
                return PrimitiveTree.GetKeyByTag(oldName, pos, out outkey);
            }
            else
            {
                return false;
            }
        }

        public PrimitiveTree PrimitiveTree
        {
            get
            {
                return m_PrimitiveTree;
            }

            set
            {
                m_PrimitiveTree = value;
            }
        }

        internal OperateHistory GetHistory()
        {
            return operateHistory;
        }

        internal void SetHistory(OperateHistory value)
        {
            operateHistory = value;
        }

        /// <summary>
        /// 节点添加
        /// </summary>
        /// <param name="key">改变节点key</param>
        internal void RaisePrimitiveAdd(string key)
        {
            if(m_PrimitiveAddEvent != null)
            {
                m_PrimitiveAddEvent(key);
            }
        }

        /// <summary>
        /// 节点删除
        /// </summary>
        /// <param name="key">改变节点key</param>
        internal void RaisePrimitiveDelete(string key)
        {
            if (m_PrimitiveDeleteEvent != null)
            {
                m_PrimitiveDeleteEvent(key);
            }
        }

        /// <summary>
        /// 节点显示
        /// </summary>
        /// <param name="key">改变节点key</param>
        internal void RaisePrimitiveShow(string key)
        {
            if(m_PrimitiveShowEvent != null)
            {
                m_PrimitiveShowEvent(key);
            }
        }

        /// <summary>
        /// 检查跳转节点合法性
        /// </summary>
        /// <param name="key">节点key</param>
        /// <param name="label">标签</param>
        internal bool IsJumpNodeValid(string key, string label)
        {
            // With no handler every jump node counts as valid.
            if (m_CheckJumpNodeValidEvent != null)
            {
                return m_CheckJumpNodeValidEvent(key, label);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 复制韦恩图
        /// </summary>
        /// <param name="key">选中的节点key</param>
        internal bool IsCopyAllowed(string key)
        {
            // With no handler copying is refused.
            if(m_CopyLadModuleEvent != null)
            {
                return m_CopyLadModuleEvent(key);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// 粘贴韦恩图
        /// </summary>
        /// <param name="key">当前选中节点</param>
        internal void RequestCopyLadModule(string key, out string result)
        {
            // With no handler the result is null.
            if(m_PasteLadModuleEvent != null)
            {
                m_PasteLadModuleEvent(key, out result);
            }
            else
            {
                result = null;
            }
        }

        /// <summary>
        /// 刷新通知
        /// </summary>
        /// <param name="oldKey"></param>
        /// <param name="newKey"></param>
        internal void UpdateNodeKey(string oldKey, string newKey)
        {
            // Renames only when the key changed and then records a snapshot; the refresh event
            // fires in either case. The snapshot reads PrimitiveTree.ElementDic and
            // operateHistory, so both must be set when the key changes.
            if (oldKey != newKey)
            {
                if (PrimitiveTree != null)
                {
                    PrimitiveTree.UpdateDicKey(oldKey, newKey);
                }
                if (PrimitiveTree != null)
                {
                    PrimitiveTree.UpdateName(newKey);
                }
                operateHistory.OperateDic(PrimitiveTree.ElementDic);
            }
            if (m_RefreshNotifyEvent != null)
            {
                m_RefreshNotifyEvent();
            }
        }

        /// <summary>
        /// 全局刷新通知
        /// </summary>
        internal void RaiseRefreshNotify()
        {
            if (m_RefreshNotifyEvent != null)
            {
                m_RefreshNotifyEvent();
            }
        }

        /// <summary>
        /// 打开
        /// </summary>
        /// <param name="path"></param>
        /// <param name="isXml"></param>
        /// <returns></returns>
        public bool Open(string path, bool isXml)
        {
            if (true == isXml)
            {
                List<SFCBlock> sfcBlocks = new List<SFCBlock>();
                bool bRet = SFCBlock.Open(path, isXml, out sfcBlocks);
                if (bRet == true)
                {
                    // When the file holds several blocks, the tree and history of the last one are
                    // kept.
                    foreach (var block in sfcBlocks)
                    {
                        PrimitiveTree = block.PrimitiveTree;
                        operateHistory = block.GetHistory();
                    }
                    return true;
                }
                return false;
            }
            else
            {
                // The binary path replaces only the tree; the history stays as it was.
                BinaryModule binaryModule = new BinaryModule();
                bool bRet = binaryModule.OpenFile(path);
                if (true == bRet)
                {
                    PrimitiveTree = binaryModule.PrimitiveTree;
                    operateHistory = this.GetHistory();
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public bool Save(string path, bool isXml)
        {
            if (true == isXml)
            {
                bool bRet = false;
                // A ladder tree is not written as XML and the method returns false.
                if (PrimitiveTree.Ladder == false)
                {
                    List<SFCBlock> sfcBlocks = new List<SFCBlock>();
                    sfcBlocks.Add(this);
                    bRet = SFCBlock.Save(path, isXml, sfcBlocks);
                }
                return bRet;
            }
            else
            {
                BinaryModule binaryModule = new BinaryModule();
                bool bRet = binaryModule.SaveFile(path, PrimitiveTree);
                return bRet;
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        public static bool Save(string path, bool isXml, List<SFCBlock> sfcBlocks)
        {
            // Only XML is handled here; any other format returns false.
            if (true == isXml)
            {
                XmlModule xmlModule = new XmlModule();
                bool bRet = xmlModule.SaveFile(path, sfcBlocks);
                return bRet;
            }
            return false;
        }
        /// <summary>
        /// 打开
        /// </summary>
        public static bool Open(string path, bool isXml, out List<SFCBlock> sfcBlocks)
        {
            // Any format other than XML returns false with sfcBlocks null.
            if (true == isXml)
            {
                XmlModule xmlModule = new XmlModule();
                bool bRet = xmlModule.OpenFile(path, out sfcBlocks);
                return bRet;
            }
            sfcBlocks = null;
            return false;
        }

        /// <param name="unconnectedCheck"></param>
        private void GetNodeTrees(bool unconnectedCheck, out List<SFCTreeNode> nodeTrees)
        {
            // On a rule error the error's position text goes to the show event and the trees
            // become null; the error itself is not passed back, so Compile reports its own.
            RuleErr ruleErr = null;
            if (null != m_PrimitiveTree)
            {
                NodeTree nodeTree = new NodeTree();
                ruleErr = nodeTree.CreateNodeTrees(m_PrimitiveTree.ElementDic, out nodeTrees);
                if (ruleErr != null)
                {
                    if (m_PrimitiveShowEvent != null)
                    {
                        m_PrimitiveShowEvent(ruleErr.XY.ToString());
                    }
                    nodeTrees = null;
                    return;
                }
            }
            else
            {
                nodeTrees = null;
                return;
            }
        }
        /// <summary>
        /// 编译
        /// </summary>
        /// <param name="code">编译代码</param>
        /// <returns>编译错误</returns>
        public RuleErr Compile(out string code)
        {
            List<SFCTreeNode> nodeTrees = null;
            // Without a tree there is no code and no error.
            if(null == PrimitiveTree)
            {
                code = null;
                return null;
            }
            GetNodeTrees(PrimitiveTree.UnconnectedCheck, out nodeTrees);
            if (nodeTrees != null)
            {
                LannoVio.Control.Compile.Compile compile = new LannoVio.Control.Compile.Compile();
                code = compile.TransformToProcessCode(nodeTrees);
                return null;
            }
            else
            {
                code = null;
                // Any failure to build trees becomes a ConnectRule error with the default position
                // and no message.
                RuleErr ruleErr = new RuleErr();
                ruleErr.RuleErrType = RuleErrType.ConnectRule;
                return ruleErr;
            }
        }	

        internal void ClearState()
        {
            // Creates the history only if none exists, seeding it from the current ElementDic, so
            // m_PrimitiveTree must be set first.
            if(null == operateHistory)
            {
                operateHistory = new OperateHistory(m_PrimitiveTree.ElementDic);
            }
        }

        public void InitGetNodeComment(GetNodeCommentDelegate func)
        {
            this.nodeCommentGetter = func;
        }

        public void InitGetProcessMonitor(GetProcessMonitorDelegate func)
        {
            this.GetProcessMonitorFunction = func;
        }

        public void InitGetNodeNum(GetNodeNumDelegate func)
        {
            this.GetNodeNumFunction = func;
        }
    }
}
