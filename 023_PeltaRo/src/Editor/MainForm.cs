using System;
using System.Windows.Forms;
using App.Progress;

namespace Editor
{
    /// <summary>
    /// The program's main window. Once it is shown, the start-up progress window closes.
    /// </summary>
    internal class MainForm : Form
    {
        /// <summary>
        /// How the program was started.
        /// </summary>
        public enum LaunchMode
        {
            Normal,
        }

        private static MainForm instance;

        private MainForm()
        {
            Text = Application.ProductName;
            WindowState = FormWindowState.Maximized;
            IsMdiContainer = true;
        }

        public static MainForm GetInstance()
        {
            if (instance == null || instance.IsDisposed)
            {
                instance = new MainForm();
            }
            return instance;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            if (ProgressForm.Instance != null && !ProgressForm.Instance.IsDisposed)
            {
                ProgressForm.Instance.Close();
            }
        }
    }
}
