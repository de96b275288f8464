namespace ProjectLocation
{
    /// <summary>Hint dialog about the project's link script location.</summary>
    partial class ProjectLocationDialog : System.Windows.Forms.Form
    {
        public ProjectLocationDialog()
        {
            InitializeComponent();
        }

        private void ProjectLocationDialog_Load(object sender, System.EventArgs e)
        {
        }

        private void ProjectLocationDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }
    }
}

namespace ProjectDescriptors
{
    /// <summary>The project a location dialog describes.</summary>
    internal class ProjectDescriptor
    {
    }
}
