/*
 * An editor form for one ConfigTemplate, with a grid of address, content and comment columns and
 * OK and Cancel buttons. The constructor is private, so every instance is made through the static
 * CreateFor, and the template and form reference are held in static fields.
 */
using System;
using System.Windows.Forms;
using TemplateEditor;
using PeltaRo.App.Common;
using PeltaRo.App.XCPLC.CfgFuncB;

namespace TemplateEditor
{
    internal class TemplateEditForm : Form
    {
        /// <summary>
        /// ConfigTemplate is a struct, so this static holds a copy: field edits here do not reach
        /// the caller's variable, but NodeList is a reference and stays shared with it.
        /// </summary>
        private static ConfigTemplate ct;
        private static TemplateEditForm instance;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn AddressColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn ContentColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn CommentColumn;
        public static TemplateEditForm CreateFor(ConfigTemplate value)
        {
            return null;
        }
        private TemplateEditForm()
        {
        }

        private void OnFormLoad(object sender, EventArgs e)
        {
        }
        private void OnCellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void OnButtonOkClick(object sender, EventArgs e)
        {
        }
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
