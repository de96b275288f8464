/*
 * Declares a dockable window, derived from the DockContent type of the WeifenLuo docking library.
 * Its fields hold a filter text box with its label, a tree view with an image list, two radio
 * buttons, two further panels, a top panel and a tooltip. Dispose is the method whose body
 * releases resources: it frees the designer component container before the base class cleanup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace InstTreeViews
{
    internal class InstTreeForm : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// Static field of the form's own type, so one value is shared by every instance of the
        /// class.
        /// </summary>
        private static InstTreeForm instance;
        private int selectedIndex;
        private System.ComponentModel.IContainer components;
        private ToolTip toolTip1;
        private Panel panelTop;
        private TextBox textBoxFilter;
        private Label labelFilter;
        private TreeView treeView;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Panel panel1;
        private Panel panel2;
        private ImageList imageList;

        public static InstTreeForm GetInstance()
        {
            return null;
        }

        public InstTreeForm()
        {
        }

        private void Form_Load(object sender, EventArgs e)
        {
        }

        private void treeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        private void treeView_MouseDown(object sender, MouseEventArgs e)
        {
        }

        private void panel_Paint(object sender, PaintEventArgs e)
        {
        }

        private void FilterTree(string filter)
        {
        }

        private void textBoxFilter_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void treeView_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
        }

        private void InsertInstruction(TreeNode node)
        {
        }

        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void treeView_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
        }

        private static void DrawNodeText(DrawTreeNodeEventArgs e, Color foreColor, Color backColor)
        {
        }

        /// <summary>
        /// Releases the components and then the base class resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is touched only on an explicit dispose (disposing true), not on a
            // finalizer call, and it is skipped when no designer components were created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
