namespace SfcPlcImport
{
    /// <summary>An SFC project loaded into the SFC docked view (SfcDockPanel.Project).</summary>
    public class SfcConverter
    {
    }
}
