/*
 * Adapts WinForms check boxes, combo boxes and text boxes to BindingValue by capturing each
 * control in a getter and setter lambda, so later reads and writes reach the control's live state.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Bindings;

namespace FormControlBinding
{
    internal class ControlValueHelper
    {
        public static void SetItems(ComboBox comboBox, IEnumerable<string> items)
        {

        }

        public static void SetRange(NumericUpDown numericUpDown, int minimum, int maximum)
        {

        }

        public static BindingValue GetCheckBoxValue(CheckBox checkBox)
        {
            // The setter unboxes to bool, so a null or non-bool value throws.
            return new BindingValue(
                () => checkBox.Checked,
                val => checkBox.Checked = (bool)val);
        }

        public static BindingValue GetComboBoxValue(ComboBox comboBox)
        {
            // The string cast lets null through but throws for any other type.
            return new BindingValue(
                () => comboBox.Text,
                val => comboBox.Text = (string)val);
        }

        public static BindingValue GetTextBoxValue(TextBox textBox)
        {
            return new BindingValue(
                () => textBox.Text,
                val => textBox.Text = (string)val);
        }

    }
}
