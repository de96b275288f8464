/*
 * A WinForms dialog for a project's name, author and description, with OK and Cancel buttons and
 * labels for version and a tip. The constructor builds the controls through InitializeComponent,
 * and Dispose releases the designer component container that InitializeComponent may fill.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Localization;

namespace PeltaRo.App.WinForms
{
    public class EditProjectMessage : Form
    {
        private IContainer components;
        private Label _labelProjectName;
        private TextBox _textBoxProjectName;
        private Button _buttonOk;
        private Button _buttonCancel;
        private RichTextBox _richTextBoxDescription;
        private Label _labelDescription;
        private Label _labelAuthor;
        private Label _labelVersion;
        private TextBox _textBoxAuthor;
        private Label _labelTip;

        public EditProjectMessage()
        {
            InitializeComponent();
        }
        public bool CheckRule()
        {            
            return true;
        }
        void EditProjectMessage_Load(object sender, EventArgs e) 
        {
        }

        void _buttonCancel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Designer-owned components are released only on an explicit dispose, when disposing is
        /// true; on the finalizer path, managed objects may already be collected. base.Dispose must
        /// still run on both paths so the form frees its window handle.
        /// </summary>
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

        private static UiMessages.ProjectMessages    _closeTypeClass     = default(UiMessages.ProjectMessages);
    }
}
