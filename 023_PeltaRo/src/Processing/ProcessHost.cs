/*
 * Process calls Do on the workspace's variable manager, typed with PlcInfo.
 */
using PlcInformation;
using Firmware.Transfer;
using MachineControl.Workspace;
namespace Processing
{
    class ProcessHost
    {
        public void Process(ProjectWorkspace plc)
        {
            var tv = plc.variableManager.Do<PlcInfo>(a => null);
        }
    }
}
