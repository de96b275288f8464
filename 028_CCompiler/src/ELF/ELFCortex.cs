namespace ELF
{
    /// <summary>ARM Cortex core an ELF object is built for (Hardware.JudgeCPUType).</summary>
    public enum ELFCortex { M3, M4, M7, A8 }
}
