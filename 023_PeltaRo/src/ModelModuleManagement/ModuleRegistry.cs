using System.Windows.Forms;

namespace ModelModuleManagement
{
    internal static partial class ModuleRegistry
    {
        /// <summary>
        /// (Re)loads the plug-in modules: they get the program's environment (its PLC link and settings).
        /// </summary>
        public static void ReloadModules()
        {
            PeltaRo.XDPLC.Plugins.Utility.PluginEnv.Init(new PeltaRo.App.XCPLC.PluginHostEnv());
            FuncBlockModule.Common.Plugin.Init(Application.StartupPath, PeltaRo.XDPLC.Plugins.Utility.Lang.Nation);
            JoinHooks();
            EthercatParamsConfig.EthercatModule.Init();
        }
    }
}
