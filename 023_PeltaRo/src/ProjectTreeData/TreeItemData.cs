namespace ProjectTreeData
{
    /// <summary>Data carried by a project tree node (ProjectTreeForm).</summary>
    public class TreeItemData
    {
    }
}
