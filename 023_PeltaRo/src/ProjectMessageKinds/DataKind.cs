namespace ProjectMessageKinds
{
    /// <summary>The kind of a message written while exporting or importing a project.</summary>
    internal enum DataKind
    {
        None,
    }
}
