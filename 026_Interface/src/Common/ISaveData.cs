namespace Interface.Common
{
    /// <summary>
    /// Marker for the saved form of a config module's data (ICfgCtrl converts to and from it).
    /// </summary>
    public interface ISaveData
    {
    }
}
