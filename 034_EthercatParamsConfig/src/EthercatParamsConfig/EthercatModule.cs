using System.IO;
using System.Windows.Forms;
using EthercatParamsConfig.NC;

namespace EthercatParamsConfig
{
    /// <summary>
    /// What the EtherCAT part needs at the program's module load (ModuleRegistry.ReloadModules), before its screens
    /// open: the CoE/status error texts, the function-schedule error tables, the NC function table and the NC axis cap.
    /// </summary>
    public static class EthercatModule
    {
        /// <summary>
        /// Axes of the NC jog panel: the shipped NC table (ethercat/NCFuncInfo.xml) gives each function room for 32 axes.
        /// </summary>
        public const int NCAxisCount = 32;

        public static void Init()
        {
            ErrorCode.InitErrCodeDict();
            // The tables ship in ethercat/ beside the program; a start from elsewhere (a test host) has none to load.
            string dir = Path.Combine(Application.StartupPath, "ethercat");
            if (File.Exists(Path.Combine(dir, "FuncSchedule.xml")))
            {
                EtherCATCommInfo.Init();
            }
            if (File.Exists(Path.Combine(dir, "NCFuncInfo.xml")))
            {
                NCFunctionCommInfo.InitNCFuncInfo();
            }
            MultiAxisControl.AxisMaxNum = NCAxisCount;
        }
    }
}
