/*
 * Power data for one device under the IModuleSpec contract. It holds position and model strings,
 * internal loss and power loss as floats, and the supply and output method kinds. Every value is a
 * plain get/set property that stores whatever it is given.
 */
namespace Power.DeviceInfo
{
    /// <summary>
    /// Internal to its assembly. It has the same members as PowerModuleInfo and PowerUnitInfo, so
    /// code written against ModuleSpecs.IModuleSpec can take any of the three.
    /// </summary>
    class DevicePowerInfo : ModuleSpecs.IModuleSpec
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
