/*
 * Declares a Windows Forms find-and-replace dialog bound to a code editor. One shared form
 * instance, the target editor, its owning edit form and the replace options sit in static fields,
 * so they outlive any single form. Instance fields hold search positions and the controls, with
 * handlers for button clicks, text and option changes and closing. Construction is private, so
 * OpenFor, taking the owner form and a replace flag, is the static way in.
 */
using System;

namespace FindReplace
{
    partial class FindReplaceForm : System.Windows.Forms.Form
    {
        #region Static_Variables

        /// <summary>
        /// Static, so every FindReplaceForm shares these four fields and they keep their values
        /// after a form is closed or disposed.
        /// </summary>
        static CSourceEditor.Messages.MessageText.ReplaceOptions replaceOptions;
        /// <summary>
        /// Starts as null; with the constructor private, only this class can create the form kept
        /// here.
        /// </summary>
        static FindReplaceForm instance = null;
        static CSourceEditor.Editor.Base.CodeEditor editor;
        static CSourceEditor.Editor.CodeEditBaseForm ownerForm;
        #endregion

        #region Instance_Variables

        int savedPosition;
        int searchPosition;
        System.ComponentModel.IContainer components;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.TextBox textBox1;
        System.Windows.Forms.GroupBox groupBox1;
        System.Windows.Forms.RadioButton radioButton1;
        System.Windows.Forms.RadioButton radioButton2;
        System.Windows.Forms.RadioButton radioButton3;
        System.Windows.Forms.RadioButton radioButton4;
        System.Windows.Forms.Button button1;
        System.Windows.Forms.Button button2;
        System.Windows.Forms.Button button3;
        System.Windows.Forms.TextBox textBox2;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.CheckBox checkBox1;
        System.Windows.Forms.Button button4;
        #endregion

        public static FindReplaceForm OpenFor(CSourceEditor.Editor.CodeEditBaseForm form, bool replace)
        {
            return null;
        }

        #region Constructors

        /// <summary>
        /// Private, so outside code cannot use new and must go through static members such as
        /// OpenFor.
        /// </summary>
        private FindReplaceForm()
        {
        }

        private static void UpdateState(bool value)
        {
        }

        private static void ResetSearch()
        {
        }

        private static void LoadOptions()
        {
        }

        private static void StoreOptions()
        {
        }

        private static void RefreshControls()
        {
        }
        #endregion

        #region Event_Handlers

        private void OnCancelClick(object sender, EventArgs args)
        {
        }

        private void OnFindTextChanged(object sender, EventArgs args)
        {
        }

        private void OnOptionChanged(object sender, EventArgs args)
        {
        }

        private void OnFindNextClick(object sender, EventArgs args)
        {
        }
        private bool IsValidSearchText(string text)
        {
            return true;
        }

        private bool IsValidInput(string findText, string replaceText)
        {
            return true;
        }

        /// <summary>
        /// Yields default(SearchOptions), the type's all-default value, whatever the option
        /// controls currently show.
        /// </summary>
        private SearchOptions GetSearchOptions()
        {
            return default(SearchOptions);
        }

        private void OnCloseClick(object sender, EventArgs args)
        {
        }

        private void OnReplaceClick(object sender, EventArgs args)
        {
        }

        private void OnReplaceAllClick(object sender, EventArgs args)
        {
        }

        private void OnOptionClick(object sender, EventArgs args)
        {
        }

        private int FindText(string text, int start, string replacement, bool replace, bool matchCase)
        {
            return 0;
        }

        private void OnFormClosing(object sender, System.Windows.Forms.FormClosingEventArgs args)
        {
        }

        private void OnHideClick(object sender, EventArgs args)
        {
        }
        #endregion
        #region Methods
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on explicit disposal (disposing true) and
            // only when it was created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Base Form disposal runs in every case, after the container, so window handles are
            // released even when no container exists.
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
        }
        #endregion
    }
}
