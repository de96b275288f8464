namespace PowerOutputMethods
{
    /// <summary>How a power module outputs (IModuleSpec.OutputMethod).</summary>
    internal enum ModuleKind
    {
        None,
    }
}
