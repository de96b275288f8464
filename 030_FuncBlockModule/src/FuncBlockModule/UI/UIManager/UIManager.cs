using WeifenLuo.WinFormsUI.Docking;

namespace FuncBlockModule.UI.UIManager
{
    /// <summary>The host's main window parts the module docks its windows into.</summary>
    public static class UIManager
    {
        /// <summary>The main window's dock panel, set by the host.</summary>
        public static DockPanel MainDockPanel;

        public static DockPanel MainForm()
        {
            return MainDockPanel;
        }
    }
}
