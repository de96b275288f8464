namespace PluginSystem.ConfigModule
{
    /// <summary>Configuration of a module node in the project tree (used by ProjectTreeForm).</summary>
    public class ModuleConfig
    {
    }
}
