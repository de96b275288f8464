namespace DockedPanels
{
    /// <summary>A docked tool window of the main window (library project view).</summary>
    public class ToolWindow : WeifenLuo.WinFormsUI.Docking.DockContent
    {
    }
}
