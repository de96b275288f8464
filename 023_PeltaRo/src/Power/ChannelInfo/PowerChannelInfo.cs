/*
 * Per-channel power record holding a slot number, a float voltage and current, and the output and
 * supply method kinds. The numeric values sit behind Get/Set method pairs and the two kinds behind
 * properties.
 */
namespace Power.ChannelInfo
{
    /// <summary>
    /// With no access modifier, the class is internal, so only its own assembly can use it.
    /// </summary>
    class PowerChannelInfo
    {
        private int slot;
        private float voltage;
        private float current;
        private PowerOutputMethods.ModuleKind outputMethod;
        private PowerSupplyMethods.ModuleCode powerSupplyMethod;

        /// <summary>
        /// Slot, voltage and current are methods, not properties, so property-based data binding or
        /// serialization won't see them.
        /// </summary>
        public int GetSlot() { return slot; }
        public void SetSlot(int value) { slot = value; }
        public float GetVoltage() { return voltage; }
        public void SetVoltage(float value) { voltage = value; }
        public float GetCurrent() { return current; }
        public void SetCurrent(float value) { current = value; }
        public PowerOutputMethods.ModuleKind OutputMethod { get { return outputMethod; } set { outputMethod = value; } }
        public PowerSupplyMethods.ModuleCode PowerSupplyMethod { get { return powerSupplyMethod; } set { powerSupplyMethod = value; } }
    }
}
