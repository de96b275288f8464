namespace XEZ6BoQzXrrIxiHRm9Y
{
    /// <summary>How a power module outputs (IModuleSpec.OutputMethod).</summary>
    internal enum ModuleKind
    {
        None,
    }
}
