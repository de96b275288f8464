namespace Config
{
    /// <summary>Per-device dictionary handle the module/startup builders pass along (no member is read).</summary>
    public class DataTypeRef
    {
    }
}
