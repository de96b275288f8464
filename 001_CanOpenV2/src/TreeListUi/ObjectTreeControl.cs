/*
 * A WinForms control that shows CAN objects as the root rows of a TreeListView, each wrapped in a
 * TreeNode. AddItem and RemoveNode change the backing nodeList, then call SetOLVData, which hands
 * that list to the view again so the rows are rebuilt. The Name column reads each node's MP_NodeID
 * through AspectGetter, and FormatCell colours each row by its check state. A selection change
 * stores the chosen node in selectedNode. The constructor must run InitializeComponent before
 * InitOLVCtl, because the getters are set on controls that InitializeComponent creates.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;
using CanDeviceStores;
using CanObjects;
using CanOpen.ChannelCore;
using WinForms.Helpers;

namespace TreeListUi
{
    internal partial class ObjectTreeControl : UserControl, ListViewControls.IListViewControl
    {
        #region OLV data class

        /// <summary>
        /// The rows shown at the top level, in list order, since SetOLVData passes this list as the
        /// view's Roots.
        /// </summary>
        private class NodeList : List<TreeNode>
        {
            internal NodeList()
            {
            }

            /// <summary>
            /// Overload that takes objects rather than nodes and wraps each object in a new
            /// TreeNode; a null list adds nothing and throws nothing.
            /// </summary>
            internal void AddRange(List<CanObjectBase> items)
            {
                if (items == null)
                    return;

                foreach (CanObjectBase item in items)
                {
                    Add(new TreeNode(item));
                }
            }
        }

        /// <summary>
        /// Holds one CanObjectBase with optional parent and child links; the constructor leaves
        /// both links null until SetParent or SetChildNodes is called.
        /// </summary>
        internal class TreeNode
        {
            private List<TreeNode> RP_LS;
            private TreeNode UP_DataOpt;

            private CanObjectBase ND_Data;

            internal TreeNode(CanObjectBase ND_Data)
            {
                this.ND_Data = ND_Data;
            }

            /// <summary>
            /// Returns true for every node, so CanExpandGetter shows an expand control on each row.
            /// </summary>
            internal bool IsVisible()
            {
                return true;
            }

            internal TreeNode GetParent()
            {
                return UP_DataOpt;
            }

            internal void SetParent(TreeNode value)
            {
                UP_DataOpt = value;
            }

            /// <summary>
            /// Null until SetChildNodes has been called.
            /// </summary>
            internal List<TreeNode> GetChildNodes()
            {
                return RP_LS;
            }

            internal void SetChildNodes(List<TreeNode> value)
            {
                RP_LS = value;
            }

            internal CanObjectBase GetItem()
            {
                return ND_Data;
            }

            internal bool IsSelected()
            {
                return true;
            }

            internal CanDeviceData GetSelectionInfo()
            {
                return null;
            }

            internal NodeKind GetNodeKind()
            {
                return default(NodeKind);
            }

            /// <summary>
            /// Gives the node id as text, or an empty string when the node holds no object.
            /// </summary>
            internal string GetText()
            {
                if (ND_Data == null)
                    return "";

                return Convert.ToString(ND_Data.MP_NodeID);
            }
        }
        #endregion

        #region fields

        private UiHelper.ProgressCallback<CanObjectBase, CanDeviceData> modelIndexHandler;
        private UiHelper.ProgressCallback<CanObjectBase, CanDeviceData> modelLookupHandler;
        private UiHelper.ProgressCallback<CanObjectBase, NodeKind> modelKindHandler;
        /// <summary>
        /// Changes to this list reach the view only after SetOLVData runs again.
        /// </summary>
        private NodeList nodeList = new NodeList();
        /// <summary>
        /// Null when no TreeNode is selected, because the selection handler uses an as cast.
        /// </summary>
        private TreeNode selectedNode;
        private UiHelper.ControlList<Control> controlList;
        private ChannelManager channelManager;

        #endregion

        #region function

        /// <summary>
        /// Multicast add: registering the same callback twice means it is invoked twice.
        /// </summary>
        internal void SetModelIndex(UiHelper.ProgressCallback<CanObjectBase, CanDeviceData> callback)
        {
            modelIndexHandler += callback;
        }

        internal void SetModelInfo(UiHelper.ProgressCallback<CanObjectBase, CanDeviceData> callback)
        {
            modelIndexHandler -= callback;
        }

        internal void SetModelLookup(UiHelper.ProgressCallback<CanObjectBase, CanDeviceData> callback)
        {
            modelLookupHandler += callback;
        }

        internal void SetModelFormat(UiHelper.ProgressCallback<CanObjectBase, CanDeviceData> callback)
        {
            modelLookupHandler -= callback;
        }

        internal void SetModelKind(UiHelper.ProgressCallback<CanObjectBase, NodeKind> callback)
        {
            modelKindHandler += callback;
        }

        internal void SetModelStyle(UiHelper.ProgressCallback<CanObjectBase, NodeKind> callback)
        {
            modelKindHandler -= callback;
        }

        internal ObjectTreeControl()
        {
            InitializeComponent();

            InitOLVCtl();

            SetOLVData();
        }

        public void InitOLVCtl()
        {
            // The view gets an empty image list, so rows carry no icons.
            treeListView_Node.SmallImageList = new ImageList();

            ReLoadOLV();

            olvColumn_Name.HeaderTextAlign = HorizontalAlignment.Center;
            // For a node with an object this returns MP_NodeID itself rather than a string, and
            // the column formats it. A node without an object shows "", and any model that is not
            // a TreeNode yields null.
            olvColumn_Name.AspectGetter = new AspectGetterDelegate(delegate (object x)
            {
                var data = x as TreeNode;

                if (data != null)
                {
                    if (data.GetItem() == null)
                        return "";
                    else
                        return data.GetItem().MP_NodeID;
                }

                return null;
            });

            treeListView_Node.CanExpandGetter = delegate (object x)
            {
                // The direct cast is fine here because Roots only ever receives nodeList, which
                // holds TreeNode instances.
                return (((TreeNode)x).IsVisible() == true);
            };

            // With no children, expanding a node shows nothing under it, even though
            // CanExpandGetter offers every node as expandable.
            treeListView_Node.ChildrenGetter = delegate (object x)
            {
                return new List<TreeNode>();
            };
        }

        /// <summary>
        /// Empties the strip above the tree; InitOLVCtl calls this before the column is set up.
        /// </summary>
        private void ReLoadOLV()
        {
            toolStrip_NodeList.Items.Clear();
        }

        /// <summary>
        /// Stores the channel manager and control list for later use; ApplySource replaces only the
        /// channel manager.
        /// </summary>
        internal void LoadControls(ChannelManager channelManager, UiHelper.ControlList<Control> controls)
        {
            this.channelManager = channelManager;
            this.controlList = controls;
        }

        internal void ApplySource(ChannelManager channelManager)
        {
            this.channelManager = channelManager;
        }

        public void ExpandAll()
        {
            treeListView_Node.ExpandAll();
        }

        public void CollapseAll()
        {
            treeListView_Node.CollapseAll();
        }

        private void treeListView_Node_ToolTipShowing(object sender, BrightIdeasSoftware.ToolTipShowingEventArgs e)
        {
            e.Title = "열";
            e.Text = e.Column.Text;
            e.StandardIcon = ToolTipControl.StandardIcons.Info;
            e.IsBalloon = true;
        }

        private void treeListView_Node_CellClick(object sender, BrightIdeasSoftware.CellClickEventArgs e)
        {
        }

        private void EnableAllCheckBox(bool LB_IsEnable)
        {
            treeListView_Node.CheckBoxes = LB_IsEnable;
        }

        /// <summary>
        /// Called for each cell because the designer sets UseCellFormatEvents. A checked row gets
        /// red text and an unchecked row gets black text, so unchecking a row restores the default
        /// colour.
        /// </summary>
        private void treeListView_Node_FormatCell(object sender, BrightIdeasSoftware.FormatCellEventArgs e)
        {
            OLVListItem item = e.Item;
            bool result;

            result = item.Checked;

            if (result == true)
            {
                e.SubItem.ForeColor = Color.Red;
            }
            else if (result == false)
            {
                e.SubItem.ForeColor = Color.Black;
            }
        }

        #region Menu Item Event

        public void SelFirstParamNode()     
        {
            if (treeListView_Node.SelectedIndices.Count > 0)
            {
                int parentIndex;
                parentIndex = treeListView_Node.SelectedIndices[0];
            }
        }

        private void ToolStripBtn_JSONSave_Click(object sender, EventArgs e)
        {
        }

        private void ToolStripBtn_JSONLoad_Click(object sender, EventArgs e)
        {
        }

        #endregion

        private void SelectNode(TreeNode node)
        {
            selectedNode = node;
        }

        /// <summary>
        /// Each call rebinds Roots, so adding n items one at a time rebuilds the view n times.
        /// </summary>
        internal void AddItem(CanObjectBase item)
        {
            nodeList.Add(new TreeNode(item));
            SetOLVData();
        }

        /// <summary>
        /// Remove matches by reference, since TreeNode does not override Equals. A node that is not
        /// in the list leaves it unchanged, but the view is still rebound.
        /// </summary>
        public void RemoveNode(TreeNode node)
        {
            nodeList.Remove(node);
            SetOLVData();
        }

        /// <summary>
        /// Shows the objects again, with the PDO communication parameter whose mapping the page shows.
        /// </summary>
        internal void ShowData(UtilityModule.CanOpenEds.PdoCommPara commPara)
        {
            this.commPara = commPara;
            SetOLVData();
        }

        private UtilityModule.CanOpenEds.PdoCommPara commPara;

        /// <summary>
        /// Assigning the same list instance again makes the TreeListView read the roots afresh;
        /// this is how AddItem, RemoveNode and ShowData bring their changes into view.
        /// </summary>
        public void SetOLVData()
        {
            this.treeListView_Node.Roots = this.nodeList;
        }

        /// <summary>
        /// SelectedObject is null when nothing is selected, and the as cast also gives null for a
        /// model that is not a TreeNode, so selectedNode may be null after this runs.
        /// </summary>
        private void treeListView_Node_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectNode(treeListView_Node.SelectedObject as TreeNode);
        }

        #endregion
    }
}
