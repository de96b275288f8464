/*
 * Acts as an IEditorProvider that holds one bound object and a list of object editors. It offers
 * factory methods that pair a text box and label, or a combo box, with a property name. Dispose
 * only sets IsDisposed; nothing else is released here.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ComboBoxBindings;
using EditorProviders;
using FieldEditorViews;
using ObjectEditors;
using PIDLib.Devices.ModbusPeltaRo.Data;

namespace Devices
{
    internal class ObjectBinder : IEditorProvider
    {
        private IMObject boundObject;
        /// <summary>
        /// Readonly reference: the list can be changed in place but never replaced with another
        /// list.
        /// </summary>
        private readonly List<IObjectEditor> editors;

        public IMObject GetBoundObject()
        {
            return null;
        }

        public void SetBoundObject(IMObject value)
        {
        }

        public List<IObjectEditor> GetEditors()
        {
            return null;
        }

        public FieldEditorControl CreateTextBoxBinder(TextBox textBox, Label label, string propertyName)
        {
            return null;
        }

        public ComboBoxBinder CreateComboBoxBinder(ComboBox comboBox, string propertyName)
        {
            return null;
        }

        public ObjectBinder()
        {
        }

        /// <summary>Set once the binder is disposed; a panel then stops loading values through it.</summary>
        public bool IsDisposed { get; private set; }

        public void Dispose()
        {
            IsDisposed = true;
        }
    }
}
