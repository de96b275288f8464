/*
 * A Windows Forms user control that exposes its tree view to callers and releases its component
 * container when disposed.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace ModuleConfigGuide.E8AD_A_S
{
    public class TreeConfig : UserControl
    {
        private IContainer components;
        private TreeView treeView;

        public TreeConfig()
        {
        }

        public TreeView TreeView => treeView;

        private void OnTreeViewNodeEvent(object sender, TreeViewEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true, which is the explicit
            // dispose path; the base control is disposed in either case.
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
