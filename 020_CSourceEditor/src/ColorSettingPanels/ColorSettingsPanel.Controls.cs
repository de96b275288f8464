using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CSourceEditor.Configuration;

namespace ColorSettingPanels
{
    internal partial class ColorSettingsPanel
    {
        /// <summary>Lists the colour items and loads each one's colours from the current scheme.</summary>
        public void InitializeControls()
        {
            if (listBox1 == null)
            {
                components = new System.ComponentModel.Container();
                listBox1 = new ListBox { Dock = DockStyle.Fill };
                listBox1.SelectedIndexChanged += (s, e) =>
                {
                    if (listBox1.SelectedIndex >= 0)
                        _selectedKind = (ColorItemKind)listBox1.SelectedIndex;
                };
                Controls.Add(listBox1);
                Dock = DockStyle.Fill;
            }
            _colorScheme = EditorSettings.Colors;
            Color[] fore =
            {
                _colorScheme.KeywordColor, _colorScheme.CommentColor, _colorScheme.StringColor, _colorScheme.NumberColor,
                _colorScheme.IdentifierColor, _colorScheme.BackgroundColor, _colorScheme.LineNumberColor, _colorScheme.SelectionColor,
                _colorScheme.ErrorColor, _colorScheme.OperatorColor, _colorScheme.TypeColor, _colorScheme.DirectiveColor,
            };
            _colors = fore;
            _colorPairs = new Dictionary<ColorItemKind, ColorPair>();
            listBox1.Items.Clear();
            foreach (ColorItemKind kind in Enum.GetValues(typeof(ColorItemKind)))
            {
                _colorPairs[kind] = new ColorPair { ForeColor = fore[(int)kind], BackColor = _colorScheme.BackgroundColor };
                listBox1.Items.Add(kind.ToString());
            }
            if (_defaultColorPairs == null)
                _defaultColorPairs = new Dictionary<ColorItemKind, ColorPair>(_colorPairs);
            listBox1.SelectedIndex = (int)_selectedKind;
        }
    }
}
