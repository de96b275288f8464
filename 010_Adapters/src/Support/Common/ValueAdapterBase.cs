namespace Support.Common
{
    /// <summary>Common base of the operand value adapters (Adapters.Primary/Secondary/Tertiary).</summary>
    public abstract class ValueAdapterBase
    {
    }
}
