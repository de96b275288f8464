namespace ScopeDisplay
{
    /// <summary>
    /// Scope data parsed out of a device buffer.
    /// </summary>
    public class DisplaySettings
    {
    }
}
