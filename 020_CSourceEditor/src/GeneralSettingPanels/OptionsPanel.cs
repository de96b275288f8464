/*
 * Holds the general options shown on the first settings tab: one radio button and seven check
 * boxes, with two group boxes and three layout tables; CEditorSetting creates it and calls
 * LayoutDisplayOptions on it.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace GeneralSettingPanels
{
    internal partial class OptionsPanel : UserControl
    {
        private IContainer components;
        private RadioButton radioButton1;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private CheckBox checkBox3;
        private CheckBox checkBox4;
        private CheckBox checkBox5;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private CheckBox checkBox6;
        private CheckBox checkBox7;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel3;
    }
}
