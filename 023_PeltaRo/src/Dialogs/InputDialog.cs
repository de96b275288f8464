/*
 * A small WinForms form with OK and Cancel buttons, a content text box and a label.
 */
namespace Dialogs
{
    internal class InputDialog : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.TextBox textBox_Content;
        private System.Windows.Forms.Label label_ContentSize;
        public InputDialog()
        {
        }
        /// <summary>
        /// The designer container is released only on an explicit disposal and when it was created;
        /// Form then cleans up the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void UpdateContentSize()
        {
        }
    }
}
