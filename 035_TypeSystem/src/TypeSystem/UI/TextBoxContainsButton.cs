/*
 * A text box with a "..." button beside it, which offers autocomplete suggestions for a data type
 * name. Init decides where the suggestion list comes from: type nodes, all name nodes, or name
 * nodes keyed by one property of the cached type info. From then on, each text edit is copied into
 * the hosting ConfigDataTypeForm's DataTypeName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using TypeSystem.TypeInfoNS;
using System.Linq;
using System.Drawing;
using Support.POUInfoNS;
using ScopeLookup;

namespace TypeSystem.UI
{
    public class TextBoxContainsButton : UserControl
    {
        UserTypeManager Module;
        ConfigDataTypeForm.VarScopeEnum Scope;
        string Classify;
        ConfigDataTypeForm Parent;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        public TextBox textBox1;
        private Button button1;
        private PouNotice.AutocompleteMenu autocompleteMenu;
        private ImageList imageList1;

        public TextBoxContainsButton()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Init must be called after the control has been placed inside a ConfigDataTypeForm,
        /// because that is when the host form is captured.
        /// </summary>
        public void Init(UserTypeManager userTypeModule, ConfigDataTypeForm.VarScopeEnum scopeEnum, DataTypeCacheStruct dataTypeInfo, string classify = null)
        {
            Module = userTypeModule;
            Scope = scopeEnum;
            Classify = classify;
            Parent = base.Parent as ConfigDataTypeForm;

            var items = new List<global::Nodes.TreeNode>();

            // An exact "Type" gives scope nodes, and an empty string gives unfiltered name nodes.
            // Any other text is used as a key into UserVarS. A null classify, or null type info,
            // leaves the list empty.
            if (Classify == "Type")
                items.AddRange(ScopeNodeFinder.GetNodesByScope(Module, Scope));

            else if (Classify == "")
                items.AddRange(ScopeNodeFinder.GetNodesByName(null, Module, Scope));

            else
            {
                var propertyObj = Classify == null ? null : dataTypeInfo?.UserVarS[Classify].ukUcEOVkdW;
                if (propertyObj != null)
                    items.AddRange(ScopeNodeFinder.GetNodesByName(propertyObj, Module, Scope));
            }

            autocompleteMenu.ToolTipDuration = 1;
            // Names are sorted without regard to case, so "abc" comes before "Bcd".
            autocompleteMenu.SetAutocompleteItems(items.Select(item => item.Name).OrderBy(name => name, StringComparer.OrdinalIgnoreCase).ToList());
            // Characters that count toward the fragment being completed: word characters and dots.
            autocompleteMenu.SearchPattern = @"[\w_\.]";
            autocompleteMenu.MinFragmentLength = 1;
            autocompleteMenu.ResetImageList();//鍒锋柊鍥剧墖
            // Closes the popup when the text box loses focus, so it does not stay open over other
            // controls.
            textBox1.LostFocus += (s, g) => { autocompleteMenu.Close(); };
            textBox1.TextChanged += Children_SelectedValueChanged;

            autocompleteMenu.DefaultItemHeight = 20;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
        }

        #region 鑷姩鎻愮ず
        private void Children_SelectedValueChanged(object sender, EventArgs e)
        {
            Parent.DataTypeName = BoxText;
        }
        #endregion

        public string BoxText
        {
            get
            {
                return textBox1.Text;
            }
            set
            {
                textBox1.Text = value;
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                // Composited painting draws all child controls in one double-buffered pass, which
                // reduces flicker when the button and text box are redrawn together.
                param.ExStyle |= 0x02000000;     // WS_EX_COMPOSITED       
                return param;
            }
        }

        #region 澶勭悊杈撳叆娌＄偣鍑荤粍浠舵椂涓嶉毦璇嗗埆
        const int WM_SYSCOMMAND = 0x0112;
        const int SC_MAXIMIZE = 0xF030;
        const int SC_RESTORE = 0xF120;


        protected override void WndProc(ref Message m)
        {
            // When the window is maximized or restored, the host form is docked to fill its
            // container. The message is then passed on to the default handler as usual.
            if (m.Msg == WM_SYSCOMMAND && (m.WParam.ToInt32() == SC_MAXIMIZE || m.WParam.ToInt32() == (SC_RESTORE)))
            {
                Parent.Dock = DockStyle.Fill;
            }
            base.WndProc(ref m);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The text box takes all the width left over, and the button keeps a fixed 24-pixel column
        /// on the right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.textBox1 = new TextBox();
            this.button1 = new Button();
            this.imageList1 = new ImageList(this.components);
            this.autocompleteMenu = new PouNotice.AutocompleteMenu(this.textBox1);
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Controls.Add(this.textBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.button1, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            // 
            // textBox1
            // 
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Margin = new Padding(0);
            this.textBox1.Name = "textBox1";
            // 
            // button1
            // 
            this.button1.Dock = DockStyle.Fill;
            this.button1.Margin = new Padding(0);
            this.button1.Name = "button1";
            this.button1.Text = "...";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            this.imageList1.TransparentColor = Color.Transparent;
            // 
            // TextBoxContainsButton
            // 
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TextBoxContainsButton";
            this.Size = new Size(200, 24);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
