/*
 * Runs at most one pending manual operation on an IOMonitorView. The ActionEnv flags are read as
 * one string, which selects a handler only when it names exactly one operation. The flags are
 * cleared after the switch whether or not a case matched.
 */
using UIPlugins.IOMonitor.View;

namespace UIPlugins.IOMonitor.Control
{
    class UIAction
    {
        #region 内部方法

        internal static void Action(IOMonitorView view)
        {
            // An empty state, or a combined one such as "Resize+AddRegister", falls to default.
            switch (ActionEnv.GetEnvState())
            {
                case "Resize"               : HandleDgv.Resize(view);                    break;
                case "AddRegister"          : HandleRegister.AddRegister(view);          break;
                case "ChangeRegister"       : HandleRegister.ChangeRegister(view);       break;
                case "DeleteRegister"       : HandleRegister.DeleteRegister(view);       break;
                case "DeleteAllRegisters"   : HandleRegister.DeleteAllRegisters(view);   break;
                case "MoveUpRegister"       : HandleRegister.MoveUpRegister(view);       break;
                case "MoveDownRegister"     : HandleRegister.MoveDownRegister(view);     break;
                case "TopperRegister"       : HandleRegister.TopperRegister(view);       break;
                case "BottomRegister"       : HandleRegister.BottomRegister(view);       break;
                case "RefreshRegister"      : HandleRegister.RefreshRegLvl(view);        break;
                case "ClearHis"             : HandleRegister.ClearHis(view);             break;
                default                     : break;
            }
            // This line is reached only when the handler returns normally. An exception from a
            // handler leaves the flags set.
            ActionEnv.InitManualEnv();
        }
        #endregion
    }
}
