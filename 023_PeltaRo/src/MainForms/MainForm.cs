/*
 * The main window: a data grid under a tool strip with add, edit, delete and refresh buttons, a
 * settings drop-down, a label and a text box, all inside a ToolStripContainer. It works on the
 * ConfigTemplateBlock passed to the constructor. Handlers exist for form load, shown, resize and
 * closed, next to the row height and add actions.
 */
using System;
using System.Windows.Forms;
using ConfigBlockTypes;
using MainForms;

namespace MainForms
{
    internal class MainForm : Form
    {
        private ConfigTemplateBlock templateBlock;
        private System.ComponentModel.IContainer components;
        private DataGridView dataGridView1;
        private ToolStrip toolStrip1;
        private ToolStripButton addButton;
        private ToolStripButton editButton;
        private ToolStripSeparator separator1;
        private ToolStripButton deleteButton;
        private ToolStripButton refreshButton;
        private ToolStripContainer toolStripContainer1;
        private ToolStripDropDownButton settingsButton;
        private ToolStripLabel label1;
        private ToolStripSeparator separator2;
        private ToolStripTextBox comPortTextBox;
        /// <summary>
        /// 构造函数
        /// </summary>
        public MainForm(ConfigTemplateBlock templateBlock)
        {
        }

        private void OnFormLoad(object sender, EventArgs e) { }
        private void OnFormShown(object sender, EventArgs e) { }
        /// <summary>
        /// This and OnAddButtonClick take no sender or EventArgs, so neither can be attached
        /// directly to a standard EventHandler event; each has to be called from inside one.
        /// </summary>
        private void OnRowHeightChanged(int value) { }
        private void OnAddButtonClick() { }
        private void OnFormClosed(object sender, EventArgs e) { }
        private void OnFormResize(object sender, EventArgs e) { }

        protected override void Dispose(bool disposing)
        {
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
