/*
 * Declares a user control with a TableLayoutPanel holding six labels and six text boxes, plus a
 * panel and a combo box, and keeps a list of TaggedValue items.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DeviceModels;

namespace ParameterEditing
{
    internal class ParameterEditorControl : UserControl
    {
        /// <summary>
        /// Null until assigned, so it must be created before items are added or read.
        /// </summary>
        private List<TaggedValue> values;

        private IContainer components;

        private TableLayoutPanel layoutPanel;

        private Label titleLbl;

        private Label indexLbl;

        private Label descriptionLbl;

        private Label valueLbl;

        private Label propertyValueLbl;

        private Label valueDefNameLbl;

        private TextBox titleTbx;

        private TextBox indexTbx;

        private TextBox descriBxTbx;

        private TextBox valueTbx;

        private TextBox propertyValueTbx;

        private TextBox valueDefNameTbx;

        private Panel valuePanel;

        private ComboBox valueCmb;
    }
}
