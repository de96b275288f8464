namespace PowerSupplyMethods
{
    /// <summary>How a module is supplied with power (IModuleSpec.PowerSupplyMethod).</summary>
    internal enum ModuleCode
    {
        None,
    }
}
