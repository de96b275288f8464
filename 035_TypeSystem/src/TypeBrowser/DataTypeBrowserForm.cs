using WeifenLuo.WinFormsUI.Docking;

namespace TypeBrowser
{
    /// <summary>Docked editor of a user STRUCT table.</summary>
    public class DataTypeBrowserForm : DockContent
    {
    }
}
