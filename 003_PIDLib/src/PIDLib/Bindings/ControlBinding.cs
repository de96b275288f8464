using System;
using System.Windows.Forms;
using ObjectEditors;
using PIDLib.Devices.ModbusPeltaRo.Data;

namespace PIDLib.Bindings
{
    /// <summary>
    /// Base of an editor that binds one control to a value of an object: it keeps the object and the
    /// bound value, and hands value changes and commits to the control's binding.
    /// </summary>
    internal abstract class ControlBinding : IObjectEditor
    {
        private IMObject target;

        protected Control Control { get; set; }

        protected string Label { get; set; }

        /// <summary>The value the control edits.</summary>
        protected IMValue BoundValue { get; private set; }

        public IMObject GetTarget() => target;

        public void SetTarget(IMObject value) => target = value;

        public string GetLabel() => Label;

        public Control GetControl() => Control;

        /// <summary>Told (as the value's listener) which value the control is bound to.</summary>
        public void AddListener(IMValue field, string propertyName)
        {
            BoundValue = field;
            ApplyBoundValue(field);
        }

        /// <summary>The bound value changed: show it.</summary>
        protected abstract void OnBoundValueChanged(IMValue sender);

        /// <summary>Takes the bound value into the control.</summary>
        protected abstract void ApplyBoundValue(IMValue sender);

        /// <summary>Writes the control's input to the bound value; false when the input is refused.</summary>
        public abstract bool Commit(Action<string> showMessage = null);

        protected abstract bool TryValidate(Action<string> showMessage, string inputVal, out string message);
    }
}
