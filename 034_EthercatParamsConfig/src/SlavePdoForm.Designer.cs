using System.Drawing;
using System.Windows.Forms;
using PdoEditorForms;
using PdoPickerForms;
using SyncManagerForms;

internal partial class SlavePdoForm
{
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        this.splitMain = new SplitContainer();
        this.splitLeft = new SplitContainer();
        this.splitRight = new SplitContainer();
        this.syncManagerControl = new SyncManagerControl();
        this.pdoEntryListControl = new PdoEntryListControl();
        this.pdoPickerControl = new PdoPickerControl();
        this.pdoEditorControl = new PdoEditorControl();
        this.splitMain.Panel1.SuspendLayout();
        this.splitMain.Panel2.SuspendLayout();
        this.splitMain.SuspendLayout();
        this.SuspendLayout();
        // splitMain
        this.splitMain.Dock = DockStyle.Fill;
        this.splitMain.Name = "splitMain";
        this.splitMain.Panel1.Controls.Add(this.splitLeft);
        this.splitMain.Panel2.Controls.Add(this.splitRight);
        this.splitMain.Size = new Size(784, 461);
        this.splitMain.SplitterDistance = 260;
        // splitLeft
        this.splitLeft.Dock = DockStyle.Fill;
        this.splitLeft.Name = "splitLeft";
        this.splitLeft.Orientation = Orientation.Horizontal;
        this.splitLeft.Panel1.Controls.Add(this.syncManagerControl);
        this.splitLeft.Panel2.Controls.Add(this.pdoPickerControl);
        // splitRight
        this.splitRight.Dock = DockStyle.Fill;
        this.splitRight.Name = "splitRight";
        this.splitRight.Orientation = Orientation.Horizontal;
        this.splitRight.Panel1.Controls.Add(this.pdoEntryListControl);
        this.splitRight.Panel2.Controls.Add(this.pdoEditorControl);
        // syncManagerControl
        this.syncManagerControl.Dock = DockStyle.Fill;
        this.syncManagerControl.Name = "syncManagerControl";
        // pdoPickerControl
        this.pdoPickerControl.Dock = DockStyle.Fill;
        this.pdoPickerControl.Name = "pdoPickerControl";
        // pdoEntryListControl
        this.pdoEntryListControl.Dock = DockStyle.Fill;
        this.pdoEntryListControl.Name = "pdoEntryListControl";
        // pdoEditorControl
        this.pdoEditorControl.Dock = DockStyle.Fill;
        this.pdoEditorControl.Name = "pdoEditorControl";
        // SlavePdoForm
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(784, 461);
        this.Controls.Add(this.splitMain);
        this.Name = "SlavePdoForm";
        this.Text = "PDO";
        this.splitMain.Panel1.ResumeLayout(false);
        this.splitMain.Panel2.ResumeLayout(false);
        this.splitMain.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
