/*
 * Hosts a dockable panel, built on DockContent, that holds a custom tree view, an image list and
 * three context menus for a project workspace. The constructor is private and runs
 * InitializeComponent, so instances can only come from inside this class, and the static instance
 * field is the shared slot for the form. The texts bundle is read once by the static constructor
 * and is shared by every static and instance member. Most static members take TreeNode or
 * ProjectWorkspace arguments and can run without a form, while the instance handlers have the
 * standard WinForms event signatures. Dispose releases the designer container, and the nested
 * NodeKind enum numbers the kinds of tree items from 1 to 68.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using POU;
using PeltaRo.App.XCPLC;
using PluginSystem.ConfigModule;
using MachineControl.Workspace;
using LibraryModel;
using TreeControls;
using Localization;
using SfcPlcImport;
using ProjectTreeData;
using EventData;

namespace ProjectTreeEditor
{
    internal class ProjectTreeForm : DockContent
    {
        /// <summary>
        /// Assigned once from UiMessages.ProjectTreeTexts in the static constructor and shared by
        /// all members, static and instance alike.
        /// </summary>
        private static UiMessages.ProjectTreeMessages texts;
        /// <summary>
        /// Static slot for the single form. Static members have no this, so this field is their
        /// only route to the form's controls.
        /// </summary>
        private static ProjectTreeForm instance;
        /// <summary>
        /// Designer container for components. It may still be null when Dispose runs, which is why
        /// Dispose checks it before use.
        /// </summary>
        private IContainer components;
        private CustomTreeView projectTree;
        /// <summary>
        /// Declared with the fully qualified System.Windows.Forms type, while nodeMenu and
        /// libraryMenu use the short name from the usings.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip projectMenu;
        private System.Windows.Forms.ImageList iconList;
        private ContextMenuStrip nodeMenu;
        private ContextMenuStrip libraryMenu;

        /// <summary>
        /// Runs once, before the first use of any static member or the first instance. Setting
        /// instance to null repeats the default, so the slot starts empty either way.
        /// </summary>
        static ProjectTreeForm()
        {
            texts = UiMessages.ProjectTreeTexts;
            instance = null;
        }

        /// <summary>
        /// Public static entry point. The constructor is private, so code outside this class cannot
        /// use new and has to obtain the form through static members such as this one.
        /// </summary>
        public static ProjectTreeForm CreateForm(bool create)
        {
            return null;
        }

        /// <summary>
        /// Private, so only members of this class can create a form. InitializeComponent is called
        /// first in the body.
        /// </summary>
        private ProjectTreeForm()
        {
            InitializeComponent();
        }

        private void OnProjectViewShown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Try pattern: the bool reports the outcome and the node travels through found. C#
        /// requires found to be assigned on every return path, hence the null assignment before
        /// returning.
        /// </summary>
        private static bool TryFindDeviceNode(IPDeviceBase device, TreeNode root, out TreeNode found)
        {
            found = null;
            return true;
        }

        public static TreeNode FindChildNode(TreeNode parent, string name)
        {
            return null;
        }

        public static void ResetTree()
        {
        }

        private static void FillProjectNode(TreeNode node, ProjectWorkspace project)
        {
        }

        private static TreeNode CreateProjectNode(ProjectWorkspace project)
        {
            return null;
        }

        private static bool IsProjectNode(TreeNode node)
        {
            return true;
        }

        private static void AddSfcNodes(TreeNode node, ProjectWorkspace project, SfcConverter converter)
        {
        }

        private static void AddLadderNodes(TreeNode node, ProjectWorkspace project)
        {
        }

        private static void AddInstructionNodes(TreeNode node, ProjectWorkspace project)
        {
        }

        private static void AddConfigNodes(TreeNode node, ProjectWorkspace project)
        {
        }

        private static void UpdateSfcNodes(TreeNode node, ProjectWorkspace project, SfcConverter converter)
        {
        }

        /// <summary>
        /// Static, so it works on whatever node it is given and needs no open form.
        /// </summary>
        public static void BindNodeData(TreeNode node, EventItem item)
        {
        }

        internal static void SyncNodeWithModel(ProjectWorkspace project, EventItem item)
        {
        }

        public static void SaveModelData(EventItem item)
        {
        }

        private static TreeNode FindNodeByName(ProjectWorkspace project, string name)
        {
            return null;
        }

        /// <summary>
        /// Same Try shape as TryFindDeviceNode. config is set to null first because an out
        /// parameter must be assigned before the method returns.
        /// </summary>
        internal static bool TryGetModuleConfig(TreeNode node, out ModuleConfig config)
        {
            config = null;
            return true;
        }

        private static void SortChildNodes(TreeNode node)
        {
        }

        private void OnRefreshClick(object sender, EventArgs e)
        {
        }

        private void OnNodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        private void ShowNodeMenu(TreeNode node, ProjectWorkspace project)
        {
        }

        private static void RefreshLibraryNodes(ProjectWorkspace project)
        {
        }

        private static void AddLibraryNode(ProjectWorkspace project, LibraryProject library, TreeNode node)
        {
        }

        private static void AddLibraryPouNodes(ProjectWorkspace project, LibraryProject library, TreeNode node)
        {
        }

        private static void AddLibraryFolderNodes(ProjectWorkspace project, LibraryProject library, TreeNode node)
        {
        }

        /// <summary>
        /// Public and static, so callers can ask for a refresh with just a ProjectWorkspace. The
        /// tree view is an instance field, so it can only be reached here through the static
        /// instance slot.
        /// </summary>
        public static void RefreshProjectTree(ProjectWorkspace project)
        {
        }

        private static void AddGlobalVariableNodes(ProjectWorkspace project, TreeNode node)
        {
        }

        private static void AddDataTypeNodes(ProjectWorkspace project, TreeNode node)
        {
        }

        private static void AddLibraryChildNodes(ProjectWorkspace project, LibraryProject library, TreeNode node)
        {
        }

        private bool CanEdit(TreeItemData item)
        {
            return true;
        }

        private bool IsMenuItemEnabled(TreeItemData item, ToolStripItem menuItem)
        {
            return true;
        }

        private void OnNodeMenuItem1Click(object sender, EventArgs e)
        {
        }

        private void OnNodeMenuItem2Click(object sender, EventArgs e)
        {
        }

        private void OnNodeMenuItem3Click(object sender, EventArgs e)
        {
        }

        private void OnNodeMenuItem4Click(object sender, EventArgs e)
        {
        }

        private void OnNodeMenuItem5Click(object sender, EventArgs e)
        {
        }

        private void OnNodeMenuItem6Click(object sender, EventArgs e)
        {
        }

        private void OnNodeMenuItem7Click(object sender, EventArgs e)
        {
        }

        private void OnNodeMenuItem8Click(object sender, EventArgs e)
        {
        }

        private void OnNodeMenuItem9Click(object sender, EventArgs e)
        {
        }

        private void OnNodeMenuItem10Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The parameter type is written as POU.IPOU, naming its namespace explicitly.
        /// </summary>
        public static void AddPouToProject(ProjectWorkspace project, LibraryProject library, POU.IPOU pou)
        {
        }

        private void OnProjectMenuItem1Click(object sender, EventArgs e)
        {
        }

        private void OnProjectMenuItem2Click(object sender, EventArgs e)
        {
        }

        private void OnProjectMenuItem3Click(object sender, EventArgs e)
        {
        }

        private void OnProjectMenuItem4Click(object sender, EventArgs e)
        {
        }

        private void OnProjectMenuItem5Click(object sender, EventArgs e)
        {
        }

        private void OnProjectMenuItem6Click(object sender, EventArgs e)
        {
        }

        private void OnProjectMenuItem7Click(object sender, EventArgs e)
        {
        }

        private void OnProjectMenuItem8Click(object sender, EventArgs e)
        {
        }

        private void OnProjectMenuItem9Click(object sender, EventArgs e)
        {
        }

        public static void SetProjectVersion(ProjectWorkspace project, int version)
        {
        }

        /// <summary>
        /// caption is optional and defaults to null, so a call can pass only the message text.
        /// </summary>
        public static void ShowMessage(string message, string caption = null)
        {
        }

        private void CloneSBlock(object sender, EventArgs e)
        {
        }

        private void DeleteSBlock(object sender, EventArgs e)
        {
        }

        private void AddSBlockToLad(object sender, EventArgs e)
        {
        }

        private void AddSBlock(object sender, EventArgs e)
        {
        }

        private void DeleteCfgB(object sender, EventArgs e)
        {
        }

        private void AddCfgBToLad(object sender, EventArgs e)
        {
        }

        private void OnBlockMenuItem1Click(object sender, EventArgs e)
        {
        }

        private void OnBlockMenuItem2Click(object sender, EventArgs e)
        {
        }

        private void OnBlockMenuItem3Click(object sender, EventArgs e)
        {
        }

        private void OnBlockMenuItem4Click(object sender, EventArgs e)
        {
        }

        private void OnBlockMenuItem5Click(object sender, EventArgs e)
        {
        }

        private void OnBlockMenuItem6Click(object sender, EventArgs e)
        {
        }

        private void EditProjectMessage(object sender, EventArgs e)
        {
        }

        private void EditPLCName(object sender, EventArgs e)
        {
        }

        private void OnLibraryMenuItem1Click(object sender, EventArgs e)
        {
        }

        private void OnLibraryMenuItem2Click(object sender, EventArgs e)
        {
        }

        private void OnLibraryMenuItem3Click(object sender, EventArgs e)
        {
        }

        private void OnLibraryMenuItem4Click(object sender, EventArgs e)
        {
        }

        private void OnLibraryMenuItem5Click(object sender, EventArgs e)
        {
        }

        private void OnLibraryMenuItem6Click(object sender, EventArgs e)
        {
        }

        private void OnBeforeLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
        }

        private void OnAfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
        }

        internal bool HasDuplicateName(ProjectWorkspace project, string name)
        {
            return true;
        }

        private TreeNode FindEventNode(ProjectWorkspace project, EventItem item)
        {
            return null;
        }

        private TreeNode FindEventNodeUnder(TreeNode parent, ProjectWorkspace project, EventItem item)
        {
            return null;
        }

        public static ImageList GetIconList()
        {
            return null;
        }

        /// <summary>
        /// Instance method, so calling it needs a form object. Static code would have to go through
        /// the instance field.
        /// </summary>
        public void ShowStatus(string message, int level)
        {
        }

        public void LogMessage(string message)
        {
        }

        /// <summary>
        /// depth is passed along with the root and the path string, so the caller supplies the
        /// starting level of the search.
        /// </summary>
        private bool SelectNodeByPath(TreeNode root, string path, int depth)
        {
            return true;
        }

        private bool ContainsNodeText(TreeNode root, string text)
        {
            return true;
        }

        private void OnBeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
        }

        private void OnItemDrag(object sender, ItemDragEventArgs e)
        {
        }

        private void OnDragEnter(object sender, DragEventArgs e)
        {
        }

        private void OnDragDrop(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// Takes the dragged item, the drop target and a parent item, and answers with a single
        /// bool.
        /// </summary>
        private bool CanMoveItem(TreeItemData source, TreeItemData target, TreeItemData parent)
        {
            return true;
        }

        /// <summary>
        /// result is passed by ref, so whatever this method assigns to it is written straight into
        /// the caller's variable, and the caller's value is visible on entry.
        /// </summary>
        private void MoveItem(TreeItemData source, TreeItemData target, ref TreeItemData result)
        {
        }

        private void OnAfterExpand(object sender, TreeViewEventArgs e)
        {
        }

        private void OnAfterCollapse(object sender, TreeViewEventArgs e)
        {
        }

        private void OnDrawNode(object sender, DrawTreeNodeEventArgs e)
        {
        }

        /// <summary>
        /// Static, with both colours supplied by the caller, so it relies only on the draw event
        /// arguments and has no form state.
        /// </summary>
        private static void DrawNodeText(DrawTreeNodeEventArgs e, Color foreColor, Color backColor)
        {
        }

        /// <summary>
        /// Standard WinForms dispose override. disposing is true for an explicit Dispose call and
        /// false when the call comes from finalization, and only in the first case are managed
        /// components released.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Both conditions are needed: components is skipped during finalization, and it is
            // also skipped when the designer never created the container, which avoids a null
            // dereference.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs on every path, including when components is null, so DockContent and Form still
            // release their own resources such as the window handle.
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }

        /// <summary>
        /// Backed by int with explicit values from 1 through 68 and no member set to zero.
        /// default(NodeKind), and any field that was never assigned, therefore holds 0, which
        /// matches no name. The values are contiguous, so every int from 1 to 68 casts to a named
        /// member: (NodeKind)28 is Module and (NodeKind)68 is PIDConfig, while (NodeKind)69 is
        /// still accepted by the cast but has no name.
        /// </summary>
        internal enum NodeKind : int
        {
            /// <summary>
            /// Numbering starts at 1, not 0, so a zero value can be told apart from every named
            /// kind.
            /// </summary>
            Project = 1,
            PLC = 2,
            Lad = 3,
            SFC = 4,
            Inst = 5,
            Func = 6,
            HeaderFile = 7,
            SourceFile = 8,
            CFuncLib = 9,
            CFuncLibFile = 10,
            Warning = 11,
            ValidC = 12,
            TConfigBlock = 13,
            CfgForm = 14,
            RegComment = 15,
            FreeMoni = 16,
            RegMoni = 17,
            RegInitVal = 18,
            Record = 19,
            /// <summary>
            /// Expand, FolderOpen and FolderClose sit among the item kinds and take the values 20
            /// to 22.
            /// </summary>
            Expand = 20,
            FolderOpen = 21,
            FolderClose = 22,
            Psw = 23,
            SerialPort = 24,
            BD = 25,
            CAN = 26,
            HoldMem = 27,
            Module = 28,
            IO = 29,
            Motion = 30,
            SelfInfo = 31,
            BDInfo = 32,
            ModuleInfo = 33,
            ScanCycle = 34,
            ErrInfo = 35,
            ClockInfo = 36,
            SBlockList = 37,
            Pulse = 38,
            ED = 39,
            EDInfo = 40,
            GBOX_4G = 41,
            Ethernet = 42,
            IOMonitor = 43,
            EthercatConfig = 44,
            Canopen = 45,
            NCConfig = 46,
            AxisCfg = 47,
            AxisMoni = 48,
            AxisGroupCfg = 49,
            MotionCtlCfg = 50,
            LogInfo = 51,
            CAM = 52,
            SystemConfig = 53,
            /// <summary>
            /// FB and FC are 54 and 55. Inserting a new member in the middle of the list would not
            /// move these values, because each one is explicit.
            /// </summary>
            FB = 54,
            FC = 55,
            UserTypeTable = 56,
            GVTList = 57,
            /// <summary>
            /// The member POU lives inside NodeKind, so it must be written as NodeKind.POU and does
            /// not take over the POU namespace name used elsewhere in the file.
            /// </summary>
            POU = 58,
            GVT = 59,
            Address = 60,
            OtherModTcp = 61,
            PLCProject = 62,
            POUMethod = 63,
            SystemLib = 64,
            POULibrarySystem = 65,
            POULibraryUser = 66,
            PIDDebug = 67,
            /// <summary>
            /// PIDConfig at 68 is the highest value. A new kind appended after it would take 69,
            /// keeping the sequence free of gaps.
            /// </summary>
            PIDConfig = 68,
        }
    }
}
