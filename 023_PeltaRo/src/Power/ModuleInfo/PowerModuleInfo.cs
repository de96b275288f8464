/*
 * Power data for one module, reached through ModuleSpecs.IModuleSpec: where it sits, its model,
 * its internal and power losses as floats, and how it is supplied and how it outputs. Each
 * property passes straight through to its private field without validation.
 */
namespace Power.ModuleInfo
{
    /// <summary>
    /// No access modifier, so internal. Its members mirror DevicePowerInfo and PowerUnitInfo, which
    /// differ only in class name.
    /// </summary>
    class PowerModuleInfo : ModuleSpecs.IModuleSpec
    {
        private string position;
        private string model;
        private float internalLoss;
        private float powerLoss;
        private PowerSupplyMethods.ModuleCode powerSupplyMethod;
        private PowerOutputMethods.ModuleKind outputMethod;

        public string Position { get { return position; } set { position = value; } }
        public string Model { get { return model; } set { model = value; } }
        public float InternalLoss { get { return internalLoss; } set { internalLoss = value; } }
        public float PowerLoss { get { return powerLoss; } set { powerLoss = value; } }
        public PowerSupplyMethods.ModuleCode PowerSupplyMethod { get { return powerSupplyMethod; } set { powerSupplyMethod = value; } }
        public PowerOutputMethods.ModuleKind OutputMethod { get { return outputMethod; } set { outputMethod = value; } }
    }
}
