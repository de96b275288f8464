namespace tOwYI31KMKgw8qHBb16
{
    /// <summary>
    /// The category of a controller status change.
    /// </summary>
    internal enum ChangeKind
    {
        None,
    }
}
