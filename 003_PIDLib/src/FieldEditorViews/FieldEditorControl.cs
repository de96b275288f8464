/*
 * Binds a text box, a value label and a name label to a bound field as a ControlBinding, and
 * listens for field property changes through IFieldListener. Its members are grouped into UI
 * extensions, listener handling and overrides of the binding base. Committing reports success, and
 * validation accepts any input while leaving the message empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using PIDLib.Bindings;
using PIDLib.Devices.ModbusPeltaRo.Data;

namespace FieldEditorViews
{
    internal class FieldEditorControl : ControlBinding, IFieldListener
    {
        #region 界面功能扩展
        private readonly TextBox valueTextBox;
        private void OnValueTextBoxPreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private TableLayoutPanel CreateLayout()
        {
            return null;
        }

        private void OnValueTextBoxEnter(object sender, EventArgs e)
        {
        }

        #endregion
        #region Listener

        /// <summary>
        /// The value label and name label are readonly like valueTextBox, so all three controls
        /// stay fixed once the editor is built.
        /// </summary>
        private readonly Label valueLabel;
        private readonly Label nameLabel;
        private void ReloadObject()
        {
        }

        private void RefreshBinding()
        {
        }

        /// <summary>
        /// Returns true regardless of showMessage, so every commit through this control reports
        /// success.
        /// </summary>
        public override bool Commit(Action<string> showMessage = null)
        {

            return true;
        }

        private IEnumerable<Control> GetChildControls(Control parent)
        {

            return null;
        }
        #endregion

        #region Override
        /// <summary>
        /// Always succeeds with an empty message, so the validation step never blocks input here.
        /// </summary>
        protected override bool TryValidate(Action<string> showMessage, string inputVal, out string message)
        {
            message = string.Empty;

            return true;
        }

        private void OnValueTextBoxValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        protected override void OnBoundValueChanged(IMValue sender)
        {

        }

        protected override void ApplyBoundValue(IMValue sender)
        {

        }

        private void RefreshDisplay(IMValue sender)
        {

        }
        #endregion

        public void PropertyChanged(IMValue field, string propertyName, object value, object tag)
        {
        }

    }
}
