namespace ConfigModel
{
    /// <summary>
    /// Kind of a device-catalogue tree node (ConfigNode.Value); the nodes return default(NodeKind).
    /// </summary>
    internal enum NodeKind
    {
    }
}
