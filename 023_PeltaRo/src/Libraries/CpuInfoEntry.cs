namespace Libraries
{
    /// <summary>A CPU a POU library can be imported for (PouImporter's filter).</summary>
    internal class CpuInfoEntry
    {
    }
}
