/*
 * Hosts a CodeEditor under a toolbar inside a dockable window and routes toolbar clicks and
 * keyboard shortcuts to search, comment, format and zoom actions. The constructor builds the
 * controls, then binds the PouCAutoComplete, CFormat and CommentSwitch helpers to that same editor
 * instance. Autocomplete menus are rebuilt from the helper's item list on each request; clicking
 * an item whose type is "Enumeration" sets the editor's DropDownKeyValue flag, which CodeEditor's
 * key handler then reads. EditorSettingRefresh maps a stored setting to the helper's on/off
 * switch.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CSourceEditor.Configuration;
using CSourceEditor.Editor.Base;
using CSourceEditor.Editor.Support;
using PouNotice;
using System;
using System.Collections.Generic;
using AutocompleteMenuNS;
using AutocompleteMenu = AutocompleteMenuNS.AutocompleteMenu;
using AutocompleteItem = AutocompleteMenuNS.AutocompleteItem;
using WeifenLuo.WinFormsUI.Docking;
using ScintillaNET;

namespace CSourceEditor.Editor
{
    public class CodeEditBaseForm : DockContent
    {
        private PouCAutoComplete _cAutoComplete;
        private CFormat _cFormat;
        private CommentSwitch _commentSwitch;
        private IContainer components;
        protected ToolStrip toolStrip1;
        public CodeEditor codeEditor;
        protected ToolStripButton toolBtn_Info;
        protected ToolStripButton toolBtn_Export;
        protected ToolStripButton toolBtn_Compile;
        protected ToolStripButton toolBtn_Find;
        protected ToolStripButton toolBtn_Format;
        protected ToolStripLabel toolLbl_Zoom;
        protected ToolStripSeparator toolStripSeparator1;
        protected ToolStripSeparator toolStripSeparator2;
        protected ToolStripButton toolBtn_Comment;
        public Panel Panel_Dock;
        private ImageList imageList1;
        private AutocompleteMenu _autocompleteMenu;

        #region 生命周期函数
        
        public CodeEditBaseForm()
        {
            // Must come first: the buttons and codeEditor are created here, and the event wiring
            // and helper constructors below need them non-null.
            InitializeComponent();

            //增加窗口控制按键
            toolBtn_Export.Click += toolBtn_Info_Click;
            toolBtn_Format.Click += toolBtn_Format_Click;
            toolBtn_Find.Click += toolBtn_Find_Click;
            toolBtn_Comment.Click += toolBtn_Comment_Click;

            // All three helpers get the same editor, so their edits and this form's menu act on
            // one document.
            _cAutoComplete = new PouCAutoComplete(codeEditor);
            _cAutoComplete.MainEditor = codeEditor;
            _cFormat = new CFormat(codeEditor);
            _commentSwitch = new CommentSwitch(codeEditor);
        }

        #endregion

        #region 编辑器功能

        //快捷键
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts run before the focused editor
            // receives the key; Ctrl+F opens search mode and Ctrl+H passes false.
            if (e.KeyCode == Keys.F && e.Control)
                ShowSearchReplaceForm(true);
            else if (e.KeyCode == Keys.H && e.Control)
                ShowSearchReplaceForm(false);

            else if (e.KeyCode == Keys.U && e.Control)
                _commentSwitch.AddComments();
            else if (e.KeyCode == Keys.I && e.Control)
                _commentSwitch.RemoveComments();
            else if (e.KeyCode == Keys.K && e.Control)
                _commentSwitch.CommentSwitchEvend();

            else if (e.KeyCode == Keys.Oemplus && e.Control)
                codeEditor.ExecuteCmd(ScintillaNET.Command.ZoomIn);
            else if (e.KeyCode == Keys.OemMinus && e.Control)
                codeEditor.ExecuteCmd(ScintillaNET.Command.ZoomOut);
            else if (e.KeyCode == Keys.D0 && e.Control)
                codeEditor.Zoom = 0;

            else if (e.KeyCode == Keys.F5)
                MessageBox.Show(this, @"Compile");
        }

        //操作界面:备注
        private void toolBtn_Comment_Click(object sender, EventArgs e)
        {
            _commentSwitch.CommentSwitchEvend();
        }

        //操作界面:查找
        private void toolBtn_Find_Click(object sender, EventArgs e)
        {
            ShowSearchReplaceForm(false);
        }

        //操作界面:格式
        private void toolBtn_Format_Click(object sender, EventArgs e)
        {
            _cFormat.CodeFormatting();
        }

        //编辑器设置刷新
        public void EditorSettingRefresh()
        {
            // Only the exact text "True" enables autocomplete; any other value, including a
            // different case, disables it.
            if (EditorSettings.GetSetting("IntellisenseEnable", "Boolean") == "True")
            {
                _cAutoComplete.AutoCompleteSwitch = true;
            }
            else
            {
                _cAutoComplete.AutoCompleteSwitch = false;
            }
        }

        //操作界面:信息/导出, 隐藏SearchReplace界面
        private void toolBtn_Info_Click(object sender, EventArgs e)
        {
            // A SearchReplace window is created and hidden before the message box appears.
            var frm = new SearchReplace();
            frm.Hide();
            // {0} is a line break, so the message reads the title line, a blank line, then
            // "Export".
            MessageBox.Show(
                string.Format(@"PlcOpen 输出信息{0}{0}" +
                    @"Export",
                    Environment.NewLine),
                @"信息",
                 MessageBoxButtons.OK,
                 MessageBoxIcon.Information);
        }

        public void ShowSearchReplaceForm(bool isSearch)
        {
            // The new dialog opens at the current mouse position in screen coordinates, not at the
            // caret.
            Point st = new Point(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y);
            var frm = new SearchReplace(isSearch, st);
            // Setting Owner keeps the non-modal dialog above this window and closes it with this
            // window.
            frm.Owner = this;
            frm.Show();
        }

        public TextBox GetPrintControl()
        {
            var frm = new PrintForm();
            frm.PrintContentFillTextBox = frm.FillText(codeEditor);
            return frm.PrintContentFillTextBox;
        }

        public void ShowAutoComplete()
        {
            _cAutoComplete.AutoCListTrigger(true);
        }

        public void SwitchAutoCompleteState(bool state)
        {
            _cAutoComplete.AutoCompleteSwitch = state;
        }

        public void ShowMemberAutoComplete(string variableName,bool isPointer,int curLine)
        {
            _cAutoComplete.SetAutoCompleteType(variableName, isPointer, curLine);
        }

        public void MakeAutoCompleteMenu(int curLine)
        {
            _cAutoComplete.MakeAutoCompleteList(curLine);

            // With no items, the method returns before the old menu is disposed, so that menu
            // stays as it was.
            if (_cAutoComplete._items.Count == 0)
            {
                return;
            }

            // A new menu is created on every call; the previous one is released first.
            if (_autocompleteMenu != null)
                _autocompleteMenu.Dispose();
            AutocompleteMenu menu = new AutocompleteMenu(codeEditor);
            _autocompleteMenu = menu;

            var menuItems = new List<AutocompleteItem>();
            foreach (var autoCompleteItem in _cAutoComplete._items)
            {
                var menuItem = new AutocompleteItem();
                // The item type is kept in Tag; the click handler below compares its text against
                // "Enumeration".
                menuItem.Tag = autoCompleteItem.type;
                menuItem.Text = autoCompleteItem.name;
                menuItem.ToolTipTitle = autoCompleteItem.name;
                // Example: declaration "x : INT", type INT and comment "count" produce the
                // declaration line, "Type : INT", a blank line, then "Comment : count".
                menuItem.ToolTipText =
                    string.Format("{0}{1}Type : {2}{1}{1}Comment : {3}",
                                  autoCompleteItem.declaration, Environment.NewLine, autoCompleteItem.type, autoCompleteItem.commnet);

                menuItems.Add(menuItem);
            }
            menu.SetAutocompleteItems(menuItems);
            // Picking an enumeration item sets the editor flag that makes CodeEditor.OnKeyDown
            // treat Shift+Space, Return and Tab as ending a drop-down.
            menu.AutoItemClick += (o, e) =>
                {
                    if (((AutocompleteMenu)o).SelectedItem.Tag.ToString()
                        == @"Enumeration")
                        codeEditor.DropDownKeyValue = true;
                    else
                        codeEditor.DropDownKeyValue = false;
                };
            // Completion always clears the flag, whatever item was chosen.
            menu.AfterCompletion += (o, e) =>
                {
                    codeEditor.DropDownKeyValue = false;
                };

            // Shown at the caret's screen location, so the list opens beside the text being typed.
            menu.Show(codeEditor, new Point(codeEditor.CaretScreenLocation.X, codeEditor.CaretScreenLocation.Y));
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed on every call, but the menu only when disposing
            // is true.
            components.Dispose();
            if (disposing && _autocompleteMenu != null)
                _autocompleteMenu.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CodeEditBaseForm));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBtn_Export = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtn_Info = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtn_Compile = new System.Windows.Forms.ToolStripButton();
            this.toolBtn_Find = new System.Windows.Forms.ToolStripButton();
            this.toolBtn_Format = new System.Windows.Forms.ToolStripButton();
            this.toolBtn_Comment = new System.Windows.Forms.ToolStripButton();
            this.toolLbl_Zoom = new System.Windows.Forms.ToolStripLabel();
            this.codeEditor = new CSourceEditor.Editor.Base.CodeEditor();
            this.Panel_Dock = new System.Windows.Forms.Panel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1.SuspendLayout();
            this.Panel_Dock.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtn_Export,
            this.toolStripSeparator1,
            this.toolBtn_Info,
            this.toolStripSeparator2,
            this.toolBtn_Compile,
            this.toolBtn_Find,
            this.toolBtn_Format,
            this.toolBtn_Comment,
            this.toolLbl_Zoom});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(848, 27);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolBtn_Export
            // 
            this.toolBtn_Export.Image = ((System.Drawing.Image)(resources.GetObject("toolBtn_Export.Image")));
            this.toolBtn_Export.ImageTransparentColor = System.Drawing.Color.White;
            this.toolBtn_Export.Name = "toolBtn_Export";
            this.toolBtn_Export.Size = new System.Drawing.Size(59, 24);
            this.toolBtn_Export.Text = "导  出";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // toolBtn_Info
            // 
            this.toolBtn_Info.Image = ((System.Drawing.Image)(resources.GetObject("toolBtn_Info.Image")));
            this.toolBtn_Info.ImageTransparentColor = System.Drawing.Color.White;
            this.toolBtn_Info.Name = "toolBtn_Info";
            this.toolBtn_Info.Size = new System.Drawing.Size(59, 24);
            this.toolBtn_Info.Text = "信  息";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 27);
            // 
            // toolBtn_Compile
            // 
            this.toolBtn_Compile.Image = ((System.Drawing.Image)(resources.GetObject("toolBtn_Compile.Image")));
            this.toolBtn_Compile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn_Compile.Name = "toolBtn_Compile";
            this.toolBtn_Compile.Size = new System.Drawing.Size(65, 24);
            this.toolBtn_Compile.Text = "编  译";
            // 
            // toolBtn_Find
            // 
            this.toolBtn_Find.Image = ((System.Drawing.Image)(resources.GetObject("toolBtn_Find.Image")));
            this.toolBtn_Find.ImageTransparentColor = System.Drawing.Color.White;
            this.toolBtn_Find.Name = "toolBtn_Find";
            this.toolBtn_Find.Size = new System.Drawing.Size(65, 24);
            this.toolBtn_Find.Text = "查  找";
            // 
            // toolBtn_Format
            // 
            this.toolBtn_Format.Image = ((System.Drawing.Image)(resources.GetObject("toolBtn_Format.Image")));
            this.toolBtn_Format.ImageTransparentColor = System.Drawing.Color.White;
            this.toolBtn_Format.Name = "toolBtn_Format";
            this.toolBtn_Format.Size = new System.Drawing.Size(65, 24);
            this.toolBtn_Format.Text = "格  式";
            // 
            // toolBtn_Comment
            // 
            this.toolBtn_Comment.Image = ((System.Drawing.Image)(resources.GetObject("toolBtn_Comment.Image")));
            this.toolBtn_Comment.ImageTransparentColor = System.Drawing.Color.White;
            this.toolBtn_Comment.Name = "toolBtn_Comment";
            this.toolBtn_Comment.Size = new System.Drawing.Size(67, 24);
            this.toolBtn_Comment.Text = "备  注";
            // 
            // toolLbl_Zoom
            // 
            this.toolLbl_Zoom.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolLbl_Zoom.Name = "toolLbl_Zoom";
            this.toolLbl_Zoom.Size = new System.Drawing.Size(217, 24);
            this.toolLbl_Zoom.Text = "字体缩放 Ctrl + | - | 0";
            this.toolLbl_Zoom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // codeEditor
            // 
            this.codeEditor.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.codeEditor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.codeEditor.IndentationGuides = ScintillaNET.IndentationGuides.LookBoth;
            this.codeEditor.Location = new System.Drawing.Point(0, 27);
            this.codeEditor.Margin = new System.Windows.Forms.Padding(4);
            this.codeEditor.Name = "codeEditor";
            this.codeEditor.ScrollWidth = 700;
            this.codeEditor.Size = new System.Drawing.Size(838, 449);
            this.codeEditor.TabIndex = 3;
            // 
            // Panel_Dock
            // 
            this.Panel_Dock.Controls.Add(this.codeEditor);
            this.Panel_Dock.Controls.Add(this.toolStrip1);
            this.Panel_Dock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Dock.Location = new System.Drawing.Point(0, 0);
            this.Panel_Dock.Margin = new System.Windows.Forms.Padding(4);
            this.Panel_Dock.Name = "Panel_Dock";
            this.Panel_Dock.Size = new System.Drawing.Size(848, 480);
            this.Panel_Dock.TabIndex = 4;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "CImage.png");
            this.imageList1.Images.SetKeyName(1, "Function.png");
            this.imageList1.Images.SetKeyName(2, "Global.png");
            this.imageList1.Images.SetKeyName(3, "Local.png");
            // 
            // CodeEditBaseForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(848, 480);
            this.Controls.Add(this.Panel_Dock);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CodeEditBaseForm";
            this.Text = "PROGRAM";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Panel_Dock.ResumeLayout(false);
            this.Panel_Dock.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
