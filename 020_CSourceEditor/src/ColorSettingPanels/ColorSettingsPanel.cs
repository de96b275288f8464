/*
 * Holds the state of the color settings tab: a color array, the active color scheme, the currently
 * selected item kind, and two tables giving a foreground and background color for each item kind,
 * one for current values and one for defaults. Its controls are combo boxes, a list box, buttons
 * and a color dialog.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CSourceEditor.Configuration;

namespace ColorSettingPanels
{
    internal partial class ColorSettingsPanel : UserControl
    {
        private Color[] _colors;
        private EditorSettings.ColorScheme _colorScheme;
        private ColorItemKind _selectedKind;
        private Dictionary<ColorItemKind, ColorPair> _colorPairs;
        private Dictionary<ColorItemKind, ColorPair> _defaultColorPairs;
        private IContainer components;
        private Label label1;
        private ComboBox comboBox1;
        private Label label2;
        private ComboBox comboBox2;
        private Label label3;
        private ListBox listBox1;
        private ComboBox comboBox3;
        private Button button1;
        private Button button2;
        private ComboBox comboBox4;
        private Label label4;
        private Label label5;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label6;
        private Label label7;
        private ColorDialog colorDialog1;

        /// <summary>
        /// Being a struct, a pair read from either dictionary is a copy; changes reach the
        /// dictionary only if the pair is stored back.
        /// </summary>
        private struct ColorPair
        {
            public Color ForeColor;
            public Color BackColor;
        }
    }
}
