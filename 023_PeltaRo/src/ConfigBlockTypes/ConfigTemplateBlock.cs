namespace ConfigBlockTypes
{
    /// <summary>A template configuration block (MainForms.MainForm edits one).</summary>
    public class ConfigTemplateBlock
    {
    }
}
