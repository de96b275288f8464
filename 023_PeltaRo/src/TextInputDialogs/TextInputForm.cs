/*
 * Windows Forms dialog for entering text, with a prompt label and an input text box. The
 * constructor is private, so instances come only through the static Create, which takes a
 * read-only flag.
 */
using System;
using System.Windows.Forms;

namespace TextInputDialogs
{
    internal class TextInputForm : Form
    {
        private static TextInputForm instance;
        /// <summary>
        /// Static, so the read-only setting belongs to the class and is shared by every form
        /// instance.
        /// </summary>
        private static bool isReadOnly;
        private System.ComponentModel.IContainer components;
        private Label labelPrompt;
        private TextBox textBoxInput;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static TextInputForm Create(bool readOnly)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private TextInputForm()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnFormLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// KeyEventArgs gives the pressed key, so this handler can react to single keys typed in
        /// the text box.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnInputKeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Same dispose pattern as the export form: components are freed only when disposing is
        /// true and the container exists, and the base form is disposed in every case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
        }
    }
}
