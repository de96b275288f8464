namespace ColorSettingPanels
{
    /// <summary>The parts of the code the colour tab sets colours for (EditorSettings.ColorScheme).</summary>
    internal enum ColorItemKind { Keyword, Comment, String, Number, Identifier, Background, LineNumber, Selection, Error, Operator, Type, Directive }
}
