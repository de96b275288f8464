/*
 * Binds a WinForms ComboBox to a bound field as a ControlBinding, and listens for field property
 * changes through IFieldListener. It keeps its own state: the combo box, the names of the display
 * and value members, a list of ComboBoxItem entries and the current data source. Committing
 * reports success, and validation accepts any input with an empty message.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;
using PIDLib.Bindings;
using PIDLib.Devices.ModbusPeltaRo.Data;

namespace ComboBoxBindings
{
    internal class ComboBoxBinder : ControlBinding, IFieldListener
    {
        /// <summary>
        /// Readonly, so the binder stays attached to the same combo box after construction; only
        /// the field reference is fixed, not the control's contents.
        /// </summary>
        private readonly ComboBox comboBox;
        private string displayMember;
        private string valueMember;
        private List<ComboBoxItem> items;
        private IEnumerable dataSource;

        public IEnumerable GetDataSource()
        {
            return null;
        }

        public void SetDataSource(IEnumerable value)
        {
        }

        public string GetDisplayMember()
        {
            return null;
        }

        public void SetDisplayMember(string value)
        {
        }

        public string GetValueMember()
        {
            return null;
        }

        public void SetValueMember(string value)
        {
        }

        private void RebuildItems()
        {
        }

        protected override void OnBoundValueChanged(IMValue sender)
        {
        }

        protected override void ApplyBoundValue(IMValue sender)
        {
        }

        private void OnComboBoxSelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void OnComboBoxDropDown(object sender, EventArgs e)
        {
        }

        private void OnComboBoxTextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true whatever showMessage is, so a caller that treats false as a failed commit
        /// never sees a failure from this binder.
        /// </summary>
        public override bool Commit(Action<string> showMessage = null)
        {
            return true;
        }

        private void SyncSelection()
        {
        }

        private void ResetSelection()
        {
        }

        protected virtual void HandleValidating(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Sets message to empty and returns true for any inputVal, null included, so this binder
        /// never rejects input at the validation step.
        /// </summary>
        protected override bool TryValidate(Action<string> showMessage, string inputVal, out string message)
        {
            message = string.Empty;
            return true;
        }

        public void PropertyChanged(IMValue field, string propertyName, object value, object tag)
        {
        }

        private void UpdateItems()
        {
        }
    }
}
