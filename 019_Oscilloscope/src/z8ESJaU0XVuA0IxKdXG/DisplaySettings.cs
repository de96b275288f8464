namespace z8ESJaU0XVuA0IxKdXG
{
    /// <summary>
    /// Scope data parsed out of a device buffer.
    /// </summary>
    public class DisplaySettings
    {
    }
}
