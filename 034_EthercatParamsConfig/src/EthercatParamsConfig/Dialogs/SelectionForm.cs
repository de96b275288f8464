/*
 * A Windows Forms dialog that is built from an integer range given as first and last. It holds a
 * checked list box, a select-all check box, OK and Cancel buttons, and a public SelectedValues
 * integer list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace EthercatParamsConfig.Dialogs
{
    internal class SelectionForm : Form
    {
        public List<int> SelectedValues;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel;
        private CheckBox chkSelectAll;
        private CheckedListBox checkedListBox;
        private Button btnOk;
        private Button btnCancel;

        public SelectionForm(int first, int last)
        {
        }

        private void FillItems(int first, int last)
        {
        }

        private void SelectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void SelectAll_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Confirm_Click(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit Dispose and only when it
            // exists, while base.Dispose runs in both cases.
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
