namespace ModelModuleManagement
{
    internal static class ModuleRegistry
    {
        public static void ReloadModules()
        {
        }
    }
}
