namespace StatusChanges
{
    /// <summary>
    /// The category of a controller status change.
    /// </summary>
    internal enum ChangeKind
    {
        None,
    }
}
