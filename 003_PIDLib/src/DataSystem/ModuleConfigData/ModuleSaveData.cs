namespace DataSystem.ModuleConfigData
{
    /// <summary>Base of the data a configuration module saves with the project.</summary>
    public class ModuleSaveData
    {
    }
}
