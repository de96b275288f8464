/*
 * Holds a CPU module name with its remaining internal-loss and power-loss amounts as floats,
 * through plain get/set properties with no checks. The class is internal to its assembly.
 */
namespace PowerBudgets
{
    class CpuPowerBudget
    {
        private string cpuModule;
        private float surplusInternalLoss;
        private float surplusPowerLoss;
        public string CPUModule { get { return cpuModule; } set { cpuModule = value; } }
        public float SurplusInternalLoss { get { return surplusInternalLoss; } set { surplusInternalLoss = value; } }
        public float SurplusPowerLoss { get { return surplusPowerLoss; } set { surplusPowerLoss = value; } }
    }
}
