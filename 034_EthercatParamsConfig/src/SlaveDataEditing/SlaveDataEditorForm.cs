/*
 * Declares a form with a toolbar holding save and close buttons and a text box, keeping a byte
 * array, an offset, a length and EthercatSlaveDevParams.
 */
using System.ComponentModel;
using System.Windows.Forms;
using EthercatParamsConfig;

namespace SlaveDataEditing
{
    internal class SlaveDataEditorForm : Form
    {
        private byte[] data;

        /// <summary>
        /// Being readonly, offset can be set only in an initializer or a constructor.
        /// </summary>
        private readonly int offset;

        private int length;

        private EthercatSlaveDevParams slaveParams;

        private IContainer components;

        private ToolStrip toolStrip;

        private ToolStripButton saveButton;

        private TableLayoutPanel layoutPanel;

        private TextBox dataTextBox;

        private ToolStripButton closeButton;
    }
}
