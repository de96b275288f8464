namespace EventData
{
    /// <summary>A model item bound to a project tree node (ProjectTreeForm).</summary>
    public class EventItem
    {
    }
}
