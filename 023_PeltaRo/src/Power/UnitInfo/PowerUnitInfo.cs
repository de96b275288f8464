/*
 * Power data for one unit under ModuleSpecs.IModuleSpec: position and model text, float internal
 * loss and power loss, and the supply and output method kinds. Each value is stored as given
 * through a plain property.
 */
namespace Power.UnitInfo
{
    /// <summary>
    /// Internal to its assembly. It has the same shape as DevicePowerInfo and PowerModuleInfo, so a
    /// change to one usually means the same change to the other two.
    /// </summary>
    class PowerUnitInfo : ModuleSpecs.IModuleSpec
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
