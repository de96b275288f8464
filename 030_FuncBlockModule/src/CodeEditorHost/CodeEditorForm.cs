namespace CodeEditorHost
{
    /// <summary>Read-only code viewer window.</summary>
    partial class CodeEditorForm : System.Windows.Forms.Form
    {
        public CodeEditorForm()
        {
            InitializeComponent();
        }
    }
}
