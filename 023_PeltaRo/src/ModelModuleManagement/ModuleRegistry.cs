namespace ModelModuleManagement
{
    internal static class ModuleRegistry
    {
        /// <summary>
        /// (Re)loads the plug-in modules: they get the program's environment (its PLC link and settings).
        /// </summary>
        public static void ReloadModules()
        {
            PeltaRo.XDPLC.Plugins.Utility.PluginEnv.Init(new PeltaRo.App.XCPLC.PluginHostEnv());
            EthercatParamsConfig.EthercatModule.Init();
        }
    }
}
