namespace AxisGroupConfig.LeadShine
{
    /// <summary>The configuration of one axis group, as an axis-group settings panel shows and edits it.</summary>
    public class SingleAxisGroupConfigInfo
    {
    }
}
