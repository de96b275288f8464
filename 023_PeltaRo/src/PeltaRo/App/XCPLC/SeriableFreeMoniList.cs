/*
 * Serializable struct with two operations on a project workspace, enabling and clearing the free
 * monitor, both returning ErrCodeEnum.NO_ERR for any plc or isNewProject.
 */
namespace PeltaRo.App.XCPLC
{
    using System;
    using System.Windows;
    using Support;
    using PeltaRo.App.Common;
    using MachineControl.Workspace;

    [Serializable]
    public struct SeriableFreeMoniList
    {
        internal ErrCodeEnum SetMonitorEnabled(ProjectWorkspace plc, bool isNewProject)
        {
            return ErrCodeEnum.NO_ERR;
        }

        internal ErrCodeEnum ClearFreeMonitor(ProjectWorkspace plc, bool isNewProject)
        {
            return ErrCodeEnum.NO_ERR;
        }
    }
}
