/*
 * Holds one static request flag per manual grid operation, each wrapped by an internal property
 * that only forwards to its field. UIAction.Action reads every flag at once through GetEnvState,
 * runs the handler whose name matches and then clears them all with InitManualEnv. Because the
 * fields are static, every IOMonitorView in the process shares the same set of flags.
 */
namespace UIPlugins.IOMonitor.Control
{
    class ActionEnv
    {
        #region 手动操作条件键

        /// <summary>
        /// Backing fields start false. A true value marks that operation as requested until
        /// InitManualEnv runs.
        /// </summary>
        static bool Resize_action = false;
        static bool AddRegister_action = false;
        static bool ChangeRegister_action = false;
        static bool DeleteRegister_action = false;
        static bool DeleteAllRegisters_action = false;
        static bool MoveUpRegister_action = false;
        static bool MoveDownRegister_action = false;
        static bool TopperRegister_action = false;
        static bool BottomRegister_action = false;
        static bool RefreshRegister_action = false;
        static bool ClearHis_action = false;

        #endregion

        #region 手动操作初始化为FALSE，只允许接收手动操作

        /// <summary>
        /// Each _manual property below is a plain get and set over its backing field, with no check
        /// or side effect.
        /// </summary>
        internal static bool Resize_manual
        {
            get { return Resize_action; }
            set { Resize_action = value; }
        }

        internal static bool AddRegister_manual
        {
            get { return AddRegister_action; }
            set { AddRegister_action = value; }
        }

        internal static bool ChangeRegister_manual
        {
            get { return ChangeRegister_action; }
            set { ChangeRegister_action = value; }
        }

        internal static bool DeleteRegister_manual
        {
            get { return DeleteRegister_action; }
            set { DeleteRegister_action = value; }
        }

        internal static bool DeleteAllRegisters_manual
        {
            get { return DeleteAllRegisters_action; }
            set { DeleteAllRegisters_action = value; }
        }
        
        internal static bool MoveUpRegister_manual
        {
            get { return MoveUpRegister_action; }
            set { MoveUpRegister_action = value; }
        }
        internal static bool MoveDownRegister_manual
        {
            get { return MoveDownRegister_action; }
            set { MoveDownRegister_action = value; }
        }


        internal static bool TopperRegister_manual
        {
            get { return TopperRegister_action; }
            set { TopperRegister_action = value; }
        }
        internal static bool BottomRegister_manual
        {
            get { return BottomRegister_action; }
            set { BottomRegister_action = value; }
        }
        internal static bool RefreshRegister_manual
        {
            get { return RefreshRegister_action; }
            set { RefreshRegister_action = value; }
        }
        internal static bool ClearHis_manual
        {
            get { return ClearHis_action; }
            set { ClearHis_action = value; }
        }

        /// <summary>
        /// Resets every request flag to false. UIAction.Action calls it after each dispatch so that
        /// a request is acted on once.
        /// </summary>
        internal static void InitManualEnv()
        {
            Resize_manual               = false;
            AddRegister_manual          = false;
            ChangeRegister_manual       = false;
            DeleteRegister_manual       = false;
            DeleteAllRegisters_manual   = false;
            MoveUpRegister_manual       = false;
            MoveDownRegister_manual     = false;
            TopperRegister_manual       = false;
            BottomRegister_manual       = false;
            RefreshRegister_manual      = false;
            ClearHis_manual             = false;
        }

        /// <summary>
        /// Joins the names of the set flags with '+' in the fixed order below. Example: with only
        /// MoveUpRegister set the result is "MoveUpRegister". With Resize and ClearHis both set it
        /// is "Resize+ClearHis", which matches no case in UIAction.Action, so nothing runs. With no
        /// flag set the result is an empty string.
        /// </summary>
        internal static string GetEnvState()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            if (Resize_manual) { sb.Append("Resize+"); }
            if (AddRegister_manual) {sb.Append("AddRegister+");}
            if (ChangeRegister_manual) { sb.Append("ChangeRegister+"); }
            if (DeleteRegister_manual) { sb.Append("DeleteRegister+"); }
            if (DeleteAllRegisters_manual) { sb.Append("DeleteAllRegisters+"); }
            if (MoveUpRegister_manual) { sb.Append("MoveUpRegister+"); }
            if (MoveDownRegister_manual) { sb.Append("MoveDownRegister+"); }
            if (TopperRegister_manual) { sb.Append("TopperRegister+"); }
            if (BottomRegister_manual) { sb.Append("BottomRegister+"); }
            if (RefreshRegister_manual) { sb.Append("RefreshRegister+"); }
            if (ClearHis_manual) { sb.Append("ClearHis+"); }

            // Drops the '+' left after the last name. The length check keeps Remove from running
            // on an empty builder.
            if (sb.Length > 0) sb.Remove(sb.Length - 1, 1);
            return sb.ToString();
        }
        #endregion
    }
}
