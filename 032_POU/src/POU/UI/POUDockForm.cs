using WeifenLuo.WinFormsUI.Docking;

namespace POU.UI
{
    /// <summary>Docked editor window of a program unit.</summary>
    public class POUDockForm : DockContent
    {
    }

    /// <summary>Dialog in which the instance of a function block is chosen.</summary>
    public class FBStateSelectionForm : System.Windows.Forms.Form
    {
    }
}
